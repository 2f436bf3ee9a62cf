using UnityEngine;

/// <summary>
/// Moves this object to the target once per teleporter touch.
/// </summary>
public class teleport_player : MonoBehaviour
{
 
    public Transform target;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (teleporter_1.lien_teleporter == 1)
        {
            transform.position = target.position;
            // Cleared after the move so the teleport happens only once per touch.
            teleporter_1.lien_teleporter = 0;
        }
    }
}
