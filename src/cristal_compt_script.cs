using UnityEngine;

/// <summary>
/// Holds the number of crystals picked up; nombreDeCristal_to_0 clears it when the level starts.
/// </summary>
public class cristal_compt_script : MonoBehaviour {

    public static int nombreDeCristal = 0;
}
