using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads the MAIN_MENU scene by path nine seconds after this object starts.
/// </summary>
public class load_main_menu : MonoBehaviour
{

    void toMainMenu()
    {
        SceneManager.LoadScene("scene/MAIN_MENU");
    }

    void Start()
    {
        Invoke("toMainMenu", 9);
    }
}
