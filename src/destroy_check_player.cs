using UnityEngine;

/// <summary>
/// Keeps destroyCheck at 0 for the first second after Start, then sets it to 1, so cristal_destroy
/// acts only on objects started after that second.
/// </summary>
public class destroy_check_player : MonoBehaviour {

    public static float destroyCheck = 0;

    void var_destroyCheck_to_1()
    {
        destroyCheck = 1;
    }

    void Start () {
        Invoke("var_destroyCheck_to_1", 1);
        destroyCheck = 0;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
