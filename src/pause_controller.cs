using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Pause menu handlers either resume by clearing PauseGame.active_pause, or load a scene by build
/// index and clear the same pause flag.
/// </summary>
public class pause_controller : MonoBehaviour {

    public void resumeGame()
    {
        PauseGame.active_pause = 0;
    }

    public void changeToScene(int changeTheScene)
    {
        SceneManager.LoadScene(changeTheScene);
        PauseGame.active_pause = 0;
    }
}
