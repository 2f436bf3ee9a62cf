using UnityEngine;

public class gun_animation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Uses the same cooldown flag as the hit collider, so the gun animation plays only for
        // shots that fire.
        if (Input.GetButtonDown("Fire1") && shoot_collider.autorisation == 0)
        {         
            GetComponent<Animation>().Play("gun");
        }
    }
}
