using UnityEngine;

/// <summary>
/// Reacts to a crystal pickup. When collision_cristal raises cristalDestroy, it clears the flag,
/// spawns seven rigidbody prefabs at one spawn transform, and plays a sound.
/// </summary>
public class crista_spown_player : MonoBehaviour
{
    public AudioSource cristalSound;
    /// <summary>
    /// All seven prefabs are spawned with the same position and rotation, taken from
    /// spowner_cristal_player.
    /// </summary>
    public Rigidbody c_a_1;
    public Rigidbody c_a_2;
    public Rigidbody c_a_3;
    public Rigidbody c_a_4;
    public Rigidbody c_a_5;
    public Rigidbody c_a_6;
    public Rigidbody c_a_7;
    public Transform spowner_cristal_player;


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
        if(collision_cristal.cristalDestroy == 1)
        {
            // The flag is cleared first, so each pickup spawns the burst once; while it stayed at
            // 1, seven objects would be spawned every frame.
            collision_cristal.cristalDestroy = 0;
            Instantiate(c_a_1, spowner_cristal_player.position, spowner_cristal_player.rotation);

            Instantiate(c_a_2, spowner_cristal_player.position, spowner_cristal_player.rotation);

            Instantiate(c_a_3, spowner_cristal_player.position, spowner_cristal_player.rotation);

            Instantiate(c_a_4, spowner_cristal_player.position, spowner_cristal_player.rotation);

            Instantiate(c_a_5, spowner_cristal_player.position, spowner_cristal_player.rotation);

            Instantiate(c_a_6, spowner_cristal_player.position, spowner_cristal_player.rotation);

            Instantiate(c_a_7, spowner_cristal_player.position, spowner_cristal_player.rotation);

            cristalSound.Play();
        }      
	}
}
