using UnityEngine;

public class enable_all_button_mode_texte : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Text layer for the mode buttons, driven by the same flag.
        if (play.enableMode == 1)
        {
            GetComponent<Animation>().Play("enable_all_button_mode_texte");
        }
    }
}
