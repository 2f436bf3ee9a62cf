using UnityEngine;

/// <summary>
/// Mirrors shoot_collider. When Fire1 is pressed, unless the game is paused or cooling down, it
/// launches shoot_visual_1 from spowner, plays the gun sound and blocks further shots for 0.4
/// seconds. Its cooldown flag is separate from shoot_collider's but uses the same delay and pause
/// source.
/// </summary>
public class shoot_visual : MonoBehaviour
{
    public static int autorisation_2_pause;
    public static int autorisation_2 = 0;

    public Rigidbody shoot_visual_1;

    public AudioSource gunSound;
    public int force = 2500; // Strength upwards
    public Transform spowner;

    void start()
    {
        autorisation_2 = 0;
    }

    void autorisationTo0()
    {
        autorisation_2 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Fire1") && autorisation_2_pause == 0 && autorisation_2 == 0)
        {
            Rigidbody shootInstance =
            Instantiate(shoot_visual_1, spowner.position, spowner.rotation);

            shootInstance.AddForce(spowner.up * force);
            gunSound.Play();
            // Cleared by autorisationTo0 0.4 seconds later.
            autorisation_2 = 1;
            Invoke("autorisationTo0", 0.4f);
        }
    }
}
