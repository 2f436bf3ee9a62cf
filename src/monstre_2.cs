using UnityEngine;

/// <summary>
/// A monster falls when a shot collider clone hits it and turns its light on through
/// monstre_light_2. Seven seconds later it respawns, then starts walking 1.5 seconds after that.
/// Touching the player sets count_down_2.minute to -1.
/// </summary>
public class monstre_2 : MonoBehaviour
{
    public static int monstre_light_2 = 0;
    private void Start()
    {

    }

    void move_monstre_2()
    {
        GetComponent<Animation>().Play("monstre_2");
    }

    void spown_monstre_2()
    {
        GetComponent<Animation>().Play("monstre_spown_2");
        monstre_light_2 = 0;
        Invoke("move_monstre_2", 1.5f);

    }

    void Update()
    {

    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "shoot_collider_1(Clone)")
        {
            GetComponent<Animation>().Play("tombe");
            monstre_light_2 = 1;
            // Cancels any pending respawn or walk, so several hits in a row delay the single
            // respawn until seven seconds after the last one.
            CancelInvoke();
            Invoke("spown_monstre_2", 7);
        }
        if (col.gameObject.name == "collision_player")
        {
            count_down_2.minute = -1;
        }
    }
}
