using UnityEngine;

public class ExceTOTwo : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.tag == "Hit3")
        {
            // Dropping to 2 stops SpawnerHit3 and excellentopen, which both need exactly 3.
            ExcellentScore.scoreValue = 2;
        }
    }
}
