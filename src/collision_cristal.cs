using UnityEngine;

/// <summary>
/// Makes a collectable crystal. When the player's collider touches it, it counts the pickup, raises
/// cristalDestroy for crista_spown_player, picks a random spawn index for the spowner scripts, and
/// destroys itself.
/// </summary>
public class collision_cristal : MonoBehaviour {
    
    /// <summary>
    /// Index of the spawn point used last, which the spowners compare against.
    /// </summary>
    public static float cristalCheck;
    public static float cristalDestroy;

	// Use this for initialization
	void Start () {
        cristalDestroy = 0;
	}

    public static float randomNumber = 0;

    // Update is called once per frame
    void Update ()
    {
        if(minute_script.secondeZero == 1)
        {
            GetComponent<Animation>().Play("hide_box_collider");
        }
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "collision_player")
        {
            // The integer Random.Range excludes its maximum, so this gives 1 to 8, one value for
            // each spowner script.
            randomNumber = Random.Range(1, 9);
            cristalDestroy = 1;
            cristal_compt_script.nombreDeCristal++;
            Destroy(gameObject);
        }       
    }
}
