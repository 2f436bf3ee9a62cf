using UnityEngine;

/// <summary>
/// A monster falls when shot, respawns after seven seconds and ends the round when it touches the
/// player.
/// </summary>
public class monstre_1 : MonoBehaviour
{
    public static int monstre_light_1 = 0;
    private void Start()
    {

    }

    void move_monstre()
    {
        GetComponent<Animation>().Play("monstre_1");
    }

    void spown_monstre()
    {
        // Light flag goes back to 0 so monstre_light_1 shows the normal material.
        GetComponent<Animation>().Play("monstre_spown_1");
        monstre_light_1 = 0;
        Invoke("move_monstre", 1.5f);
        
    }

    void Update()
    {
        
    }

    void OnCollisionEnter(Collision col)
    {
        // Matches the name Unity gives a clone of the shot collider prefab.
        if (col.gameObject.name == "shoot_collider_1(Clone)")
        {
            GetComponent<Animation>().Play("tombe");
            monstre_light_1 = 1;
            // A new hit drops the pending respawn or walk, so the monster respawns once, seven
            // seconds after the last hit.
            CancelInvoke();
            Invoke("spown_monstre", 7);
        }
        if (col.gameObject.name == "collision_player")
        {
            // -1 is the end-of-round signal for the timer.
            count_down_2.minute = -1;
        }
    }
}
