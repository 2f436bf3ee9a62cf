using UnityEngine;

public class enable_play_text : MonoBehaviour
{

    /// <summary>
    /// Shows the play text while the click-to-continue flag is 1 and hides it while play.playInt is
    /// 1. If both are 1, the hide clip is played last.
    /// </summary>
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play_text");
        }


        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_play_text");
        }
    }
}
