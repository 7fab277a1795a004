using UnityEngine;

public class DestroyEXCE : MonoBehaviour
{

    public GameObject Exce;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        // A Hit3 object entering hides the Excellent banner and is removed.
        if(col.gameObject.tag == "Hit3")
        {
            Exce.SetActive(false);
            Destroy(col.gameObject);
        }

    }
}
