using UnityEngine;

/// <summary>
/// When the player's collider touches this object, it sets count_down_2.minute to -1, the same
/// value the monsters write on contact.
/// </summary>
public class hard_core_collision : MonoBehaviour
{

    private void Start()
    {

    }

    void Update()
    {

    }

    void OnCollisionEnter(Collision col)
    {

        if (col.gameObject.name == "collision_player")
        {
            count_down_2.minute = -1;
        }
    }
}
