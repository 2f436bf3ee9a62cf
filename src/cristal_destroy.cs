using UnityEngine;

/// <summary>
/// Acts only if destroy_check_player has already set destroyCheck when this object starts. It then
/// removes its collider by animation after half a second and destroys itself after fifteen seconds.
/// </summary>
public class cristal_destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
        if (destroy_check_player.destroyCheck == 1)
        {
            Invoke("destroy", 15);
            Invoke("enleverBoxCollider", 0.5f);
        }
    }

    void destroy()
    {
        Destroy(gameObject);
    }

    void enleverBoxCollider()
    {
        GetComponent<Animation>().Play("enlever_box_collider");
    }
}
