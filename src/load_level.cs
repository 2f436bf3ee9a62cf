using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// UI handlers load a scene by its build index or quit the application. Application.Quit does
/// nothing when run inside the editor.
/// </summary>
public class load_level : MonoBehaviour {

    public void changeToScene(int changeTheScene)
    {
        SceneManager.LoadScene(changeTheScene);
    }

    public void quitGame()
    {
        Application.Quit();
    }
}
