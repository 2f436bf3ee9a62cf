using UnityEngine;

public class enable_cadre_explication : MonoBehaviour {

    // Update is called once per frame
    void Update()
    {
        // Shared playInt, so any menu choice that sets it also shows this panel.
        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("enable_cadre_explication");
        }
    }
}
