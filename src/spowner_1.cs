using UnityEngine;

/// <summary>
/// When collision_cristal.randomNumber is 1, spawns a crystal here, records 1 in cristalCheck and
/// clears the number. If point 1 was also the last one used, it rolls 1 to 8 again instead, so a
/// repeat becomes a new pick.
/// </summary>
public class spowner_1 : MonoBehaviour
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
        if(collision_cristal.randomNumber == 1)
        {
            if (collision_cristal.cristalCheck == 1)
            {
                collision_cristal.randomNumber = Random.Range(1, 9);
            }
            else
            {
                Instantiate(cristal, spowner.position, spowner.rotation);
                collision_cristal.randomNumber = 0;
                collision_cristal.cristalCheck = 1;
            }
        }
    }
}
