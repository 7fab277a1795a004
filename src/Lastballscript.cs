using UnityEngine;

public class Lastballscript : MonoBehaviour
{
    public GameObject tryagain;
    public GameObject lastball;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Acts only at exactly 2. At 3 or more the last ball is not reactivated here.
        if(EnemyScore.scoreValue == 2)
        {
            tryagain.SetActive(false);
            lastball.SetActive(true);
        }
	}
}
