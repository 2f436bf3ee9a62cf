using UnityEngine;

/// <summary>
/// A button handler raises HTP for enable_HTP_2's animation and sets play.playInt, which the menu
/// scripts use to hide themselves.
/// </summary>
public class enable_HTP : MonoBehaviour {
    public static int HTP = 0;
    // Use this for initialization
    void Start () {
        HTP = 0;
    }

    public void enableHTP()
    {
        HTP = 1;
        play.playInt = 1;
    }
}
