using UnityEngine;

/// <summary>
/// Shows the game title while the click-to-continue flag is 1 and hides it while play.playInt is 1.
/// If both are 1 in one frame, the hide clip is played last.
/// </summary>
public class enable_game_title : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_game_title");
        }


        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_game_title");
        }
    }
}
