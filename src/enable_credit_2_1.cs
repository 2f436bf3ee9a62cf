using UnityEngine;

/// <summary>
/// A button handler raises CREDIT for enable_credit_2_2 and sets play.playInt so the menu elements
/// hide. Start clears CREDIT when the scene starts.
/// </summary>
public class enable_credit_2_1 : MonoBehaviour {

    public static int CREDIT = 0;
    // Use this for initialization
    void Start()
    {
        CREDIT = 0;
    }

    public void enableCREDIT()
    {
        CREDIT = 1;
        play.playInt = 1;
    }
}
