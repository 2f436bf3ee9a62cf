using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fades in when the scene starts. When the click-to-continue flag is raised, it plays a fade out
/// and back in, and clears the flag one second later, which stops the other scripts' reactions to
/// that click.
/// </summary>
public class fade_out_in : MonoBehaviour
{
    void Start()
    {
        GetComponent<Animation>().Play("fade_in");
    }

    void varClicToContinueTo0()
    {
        clic_to_continue.clicToContinue = 0;
    }

    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("fade_out_in");
            Invoke("varClicToContinueTo0", 1);
        }
    }
}
