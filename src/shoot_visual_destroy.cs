using UnityEngine;

/// <summary>
/// Destroys this object on its first collision; the removal happens at the end of that frame.
/// </summary>
public class shoot_visual_destroy : MonoBehaviour {

    void OnCollisionEnter(Collision collisionInfo)
    {
        Destroy(gameObject);
    }
}
