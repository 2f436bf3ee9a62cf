using UnityEngine;

public class disable_title : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
        // Hides the title image once the player has clicked.
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("disable_title");
        }
    }
}
