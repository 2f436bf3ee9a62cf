using UnityEngine;

/// <summary>
/// Launches the shoot_collider_1 prefab from spowner when Fire1 is pressed, unless the game is
/// paused or the cooldown flag is up. The monsters react to its clones by name. Shots fired while
/// minute_script.secondeZero is 0 are counted in shoot_compt.
/// </summary>
public class shoot_collider : MonoBehaviour
{
    public static int autorisation_pause;
    public static int autorisation = 0;
    public static int shoot_compt = 0;

    public Rigidbody shoot_collider_1;
    
   public int force = 2500; // Strength upwards
   public Transform spowner;

    void start()
    {
        autorisation = 0;
        shoot_compt = 0;
    }

    void autorisationTo0()
    {
        autorisation = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Fire1") && autorisation_pause == 0 && autorisation == 0)
        {
            Rigidbody shootInstance =
            Instantiate(shoot_collider_1, spowner.position, spowner.rotation);

            shootInstance.AddForce(spowner.up * force);

            // This also stops gun_animation from playing. It clears 0.4 seconds later, so a shot
            // at time 0 allows the next one from 0.4 onward.
            autorisation = 1;
            Invoke("autorisationTo0", 0.4f);

            // Only shots fired while secondeZero is 0 count.
            if (minute_script.secondeZero == 0)
            {
                shoot_compt++;
            }
        }
        
    }
}
