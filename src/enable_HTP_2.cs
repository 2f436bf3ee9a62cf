using UnityEngine;

public class enable_HTP_2 : MonoBehaviour {

	
	// Update is called once per frame
	void Update () {
	// The panel slides in once the how-to-play button sets HTP.
	if (enable_HTP.HTP == 1)
        {
            GetComponent<Animation>().Play("enable_HTP");
        }
    }
}
