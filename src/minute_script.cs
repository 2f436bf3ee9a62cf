using UnityEngine;

/// <summary>
/// Raises secondeZero when the round's last second is reached, whether by the clock or by a contact.
/// </summary>
public class minute_script : MonoBehaviour {

    public static int secondeZero = 0;

    // Use this for initialization
    void Start () {
        // Reset on scene start because the static flag outlives scene loads.
        secondeZero = 0;
    }

    // Update is called once per frame
    void Update () {
        if (count_down_2.minute == -1)
        {
            secondeZero = 1;
        }
    }
}
