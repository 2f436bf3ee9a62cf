using UnityEngine;

/// <summary>
/// Plays the play button's appear animation every frame while clic_to_continue.clicToContinue is 1.
/// </summary>
public class enable_main_menu : MonoBehaviour {

    void varPlayIntTo0()
    {
        play.playInt = 0;
    }
	
	void Update () {

        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play");
        }
    }
}
