using UnityEngine;

/// <summary>
/// Holds playInt and enableMode. The play button raises both, which hides the main menu elements
/// and shows the mode buttons and title; Start resets both.
/// </summary>
public class play : MonoBehaviour {

    public static int playInt = 0;
    public static int enableMode;
    // Use this for initialization
    void Start () {
        playInt = 0;
        enableMode = 0;
    }

    public void clicOnPlay()
    {
        playInt = 1;
        enableMode = 1;
    }
}
