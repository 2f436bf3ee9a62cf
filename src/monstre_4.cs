using UnityEngine;

/// <summary>
/// A monster falls when a shot collider clone hits it and raises monstre_light_4, which
/// monstre_light_4 turns into a material swap. Seven seconds later it plays its spawn clip and
/// clears the flag, then starts walking 1.5 seconds after that. Touching the player sets
/// count_down_2.minute to -1.
/// </summary>
public class monstre_4 : MonoBehaviour
{
    public static int monstre_light_4 = 0;
    private void Start()
    {

    }

    void move_monstre_4()
    {
        GetComponent<Animation>().Play("monstre_4");
    }

    void spown_monstre_4()
    {
        GetComponent<Animation>().Play("monstre_spown_4");
        // Clearing the flag makes monstre_light_4 restore its first material on its next Update.
        monstre_light_4 = 0;
        Invoke("move_monstre_4", 1.5f);

    }

    void Update()
    {

    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "shoot_collider_1(Clone)")
        {
            GetComponent<Animation>().Play("tombe");
            monstre_light_4 = 1;
            // A new hit drops the pending respawn or walk, so the monster respawns once.
            CancelInvoke();
            Invoke("spown_monstre_4", 7);
        }
        if (col.gameObject.name == "collision_player")
        {
            count_down_2.minute = -1;
        }
    }
}
