using UnityEngine;

public class enable_credit_2_2 : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        // The second credit panel shows once the credits button is used.
        if (enable_credit_2_1.CREDIT == 1)
        {
            GetComponent<Animation>().Play("enable_credit_2");
        }
    }
}
