using UnityEngine;

public class linetrig3 : MonoBehaviour {


	public GameObject CT3;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnTriggerEnter2D (Collider2D col)
	{
		// Ball2 crossing activates CT3. Nothing in this script deactivates it.
		if (col.gameObject.tag == "Ball2") {
			CT3.SetActive (true);

		}


	}
}
