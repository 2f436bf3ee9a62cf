/*
 * Toggles a game-wide pause with Escape or P, then reapplies the resulting state every frame: the
 * time scale, cursor visibility and lock, and the pause flags that both shooting scripts read.
 * Other scripts pause or resume only by writing active_pause, and this Update applies the new
 * value on its next run.
 */
using UnityEngine;

public class PauseGame : MonoBehaviour {

    public static int active_pause = 0;
    /// <summary>
    /// Holds the state applied last frame, so a key press reads the old state even after
    /// active_pause has just been changed.
    /// </summary>
    public static int touche_pause = 0;
    private CursorLockMode wantedMode;

    public AudioSource uiSound;

    // Use this for initialization
    void Start()
    {
        active_pause = 0;
        touche_pause = 0;
        Time.timeScale = 1;
        Cursor.visible = false;
    }
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // touche_pause only changes in the apply block below, so only one of these two
            // branches runs for a press.
            if(touche_pause == 0)
            {
                active_pause = 1;
                uiSound.Play();
            }

            if (touche_pause == 1)
            {
                active_pause = 0;
                uiSound.Play();
            }
        }

        if (Input.GetKeyDown(KeyCode.P))
        {
            if (touche_pause == 0)
            {
                active_pause = 1;
                uiSound.Play();
            }

            if (touche_pause == 1)
            {
                active_pause = 0;
                uiSound.Play();
            }
        }

        if (active_pause == 1)
        {
            shoot_visual.autorisation_2_pause = 1;
            shoot_collider.autorisation_pause = 1;
            // Scaled time stops at 0, so anything driven by scaled time halts until the value is
            // set back to 1.
            Time.timeScale = 0;
            touche_pause = 1;
            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;
        }

        if(active_pause == 0)
        {
            shoot_visual.autorisation_2_pause = 0;
            shoot_collider.autorisation_pause = 0;
            Time.timeScale = 1;
            touche_pause = 0;
            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.Locked;
        }
    }
}
