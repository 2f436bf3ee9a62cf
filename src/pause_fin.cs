using UnityEngine;

/// <summary>
/// A button handler pauses the game by setting PauseGame.active_pause and plays a UI sound.
/// </summary>
public class pause_fin : MonoBehaviour {
    public AudioSource uiSound;
    public void activePause()
    {
        PauseGame.active_pause = 1;
        uiSound.Play();
    }
}
