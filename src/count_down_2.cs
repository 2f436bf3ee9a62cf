using UnityEngine;

/// <summary>
/// The round's clock: two minutes of game time, counted down.
/// </summary>
public class count_down_2 : MonoBehaviour {

    // -1 is the end-of-round signal, reached when the time is up or set by a contact with the player.
    public static int minute;
    private float seconde;

    // Use this for initialization
    void Start () {
        minute = 2;
        seconde = 0;
    }

    // Update is called once per frame
    void Update () {
        // deltaTime is scaled, so the clock stops while paused; once the round is over it counts no more.
        if (minute > -1)
        {
            seconde -= Time.deltaTime;
            if (seconde < 0)
            {
                minute--;
                seconde += 60;
            }
        }
    }
}
