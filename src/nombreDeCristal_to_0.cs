using UnityEngine;

public class nombreDeCristal_to_0 : MonoBehaviour {

    /// <summary>
    /// The crystal count is static and survives scene loads, so it has to be reset here, with the
    /// last spawn point, which every new crystal's own Start would otherwise forget.
    /// </summary>
    void Start () {
        cristal_compt_script.nombreDeCristal = 0;
        collision_cristal.cristalCheck = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
