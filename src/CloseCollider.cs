using UnityEngine;

public class CloseCollider : MonoBehaviour
{

    public GameObject CollideBall;

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {

        // Polled every frame. OpenCollider turns the object back on at value 1.
        if (ColliderTime.scoreValue == 0)
        {
            CollideBall.SetActive(false);
        }

	}
}
