using UnityEngine;

/// <summary>
/// Mirrors PauseGame.active_pause into the pause overlay every frame, playing the activate clip
/// while the flag is 1 and the disable clip while it is 0.
/// </summary>
public class global_pause : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {

        if (PauseGame.active_pause == 1)
        {
            GetComponent<Animation>().Play("global_pause_activate");
        }

        if (PauseGame.active_pause == 0)
        {
            GetComponent<Animation>().Play("global_pause_disable");
        }
    }
}
