using UnityEngine;

public class disable_clic_to_continue : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Play restarts nothing while the clip is running, but it still gets called every frame
        // the flag is set.
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("disable_clic_to_continue");
        }
    }
}
