/*
 * When a Ball3 object enters this trigger, moves it to (0, -268, 0), the reset point the
 * DestroyBall scripts also use, and hides Barrier3 and Blockage.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class CenterBall3 : MonoBehaviour
{

    public GameObject Barrier3;
    public GameObject Blockage;

    void OnTriggerEnter2D (Collider2D other)
	{

		if (other.gameObject.tag == "Ball3") {

			other.gameObject.transform.position = new Vector3 (0, -268, 0);
			Barrier3.SetActive (false);
			Blockage.SetActive (false);


		}

	}




	




}
