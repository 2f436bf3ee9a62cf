using UnityEngine;

/// <summary>
/// Destroys this object on its first collision, after a delay of twice the current frame time.
/// </summary>
public class shoot_collider_destroy : MonoBehaviour {

    void OnCollisionEnter(Collision collisionInfo)
    {
        Destroy(gameObject, Time.deltaTime * 2);
    }
}
