using UnityEngine;

/// <summary>
/// Plays the score board animation the first frame minute_script.secondeZero reads 1, and latches
/// scoreFixPosition so that clip isn't started again. From then on, each frame schedules
/// fixPosition, which replays the clip and hides the cursor four seconds later.
/// </summary>
public class apparition_score : MonoBehaviour {
    public static int scoreFixPosition = 0;
    private CursorLockMode wantedMode;

    // Use this for initialization
    void Start () {
        scoreFixPosition = 0;
	}

    void fixPosition()
    {
        GetComponent<Animation>().Play("score_tableau");
        Cursor.visible = false;
    }
	
	// Update is called once per frame
	void Update () {
        if(minute_script.secondeZero == 1 && scoreFixPosition == 0)
        {
        GetComponent<Animation>().Play("score_tableau");
        scoreFixPosition = 1;
        }

        if(scoreFixPosition == 1)
        {
            Invoke("fixPosition", 4);
        }
    }
}
