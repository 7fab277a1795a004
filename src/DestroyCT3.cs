/*
 * Destroys any CT3-tagged object that collides with this one.
 */
using UnityEngine;

public class DestroyCT3 : MonoBehaviour
{




		void OnCollisionEnter2D (Collision2D col)
		{
            if (col.gameObject.tag == "CT3")
            {

	        	Destroy (col.gameObject);
		
            }
	    }
}
