using UnityEngine;

/// <summary>
/// Resets the shooting scripts' shot counter, cooldowns and pause flags when the scene starts,
/// because static fields keep their values across scene loads.
/// </summary>
public class shoot_compt_to_0 : MonoBehaviour {

    void Start () {
        shoot_collider.shoot_compt = 0;
        shoot_collider.autorisation = 0;
        shoot_visual.autorisation_2 = 0;
        shoot_collider.autorisation_pause = 0;
        shoot_visual.autorisation_2_pause = 0;
    }

    void Update () {
	
	}
}
