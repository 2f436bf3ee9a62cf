using UnityEngine;

/// <summary>
/// Sets this renderer's shared material from monstre_1.monstre_light_1 every frame: material[0] for
/// 0 and material[1] for 1. Any other value leaves the material as it is, and the array needs at
/// least two entries.
/// </summary>
public class monstre_light_1 : MonoBehaviour {
    public Material[] material;
    Renderer rend;

    // Use this for initialization
    void Start()
    {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.sharedMaterial = material[0];
    }

    // Update is called once per frame
    void Update () {
        if(monstre_1.monstre_light_1 == 1)
        {
            rend.sharedMaterial = material[1];
        }
        if (monstre_1.monstre_light_1 == 0)
        {
            rend.sharedMaterial = material[0];
        }
    }
}
