using UnityEngine;

public class disable_texte_clic : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
        // Hides the click prompt text once the player has clicked.
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("disable_texte_clic");
        }
    }
}
