using UnityEngine;

/// <summary>
/// Holds the click-to-continue flag that the menu animation scripts poll. The click handler raises
/// it and plays a sound, and Start clears it and frees the cursor.
/// </summary>
public class clic_to_continue : MonoBehaviour
{
    public static int clicToContinue = 0;
    private CursorLockMode wantedMode;
    public AudioSource uiSound;

    // Use this for initialization
    void Start()
    {
        clicToContinue = 0;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
    }

    public void clicOnClicToContinue()
    {
        clicToContinue = 1;
        uiSound.Play();
    }

}
