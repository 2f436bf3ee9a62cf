using UnityEngine;

/// <summary>
/// Plays the mode title animation every frame while play.enableMode is 1.
/// </summary>
public class enable_mode_title : MonoBehaviour
{
    
    void Update()
    {
        if (play.enableMode == 1)
        {
            GetComponent<Animation>().Play("enable_mode_title");
        }
    }
}
