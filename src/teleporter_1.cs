using UnityEngine;

/// <summary>
/// When the player's collider touches this teleporter, it raises lien_teleporter and plays a sound.
/// teleport_player then moves the player to its target and clears the flag.
/// </summary>
public class teleporter_1 : MonoBehaviour
{
    public static int lien_teleporter = 0;
    public AudioSource portalSound;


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
            lien_teleporter = 1;
            portalSound.Play();
        }
    }
}
