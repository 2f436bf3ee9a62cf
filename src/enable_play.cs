using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Hides the play button while play.playInt is 1 and schedules playInt back to 0 one second later.
/// It shows the button again while clic_to_continue.clicToContinue is 1, with that clip played last
/// when both flags are set.
/// </summary>
public class enable_play : MonoBehaviour
{

    void varPlayIntTo0()
    {
        play.playInt = 0;
    }

    void Update()
    {

        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_play");
            Invoke("varPlayIntTo0", 1);
        }

        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play");
        }
    }
}
