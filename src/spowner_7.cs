using UnityEngine;

/// <summary>
/// Handles randomNumber 6: spawns a crystal here, sets cristalCheck to 6 and clears the number. If
/// cristalCheck is already 6, it rerolls 1 to 8, and the spowner matching the new value handles it.
/// </summary>
public class spowner_7 : MonoBehaviour
{
    public Rigidbody cristal;


    public Transform spowner;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (collision_cristal.randomNumber == 6)
        {
            if (collision_cristal.cristalCheck == 6)
            {
                collision_cristal.randomNumber = Random.Range(1, 9);
            }
            else
            {
                Instantiate(cristal, spowner.position, spowner.rotation);

                collision_cristal.randomNumber = 0;
                collision_cristal.cristalCheck = 6;
            }
        }
    }
}
