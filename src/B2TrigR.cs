/*
 * Sets the Blocks2timess flag to 1 and destroys any Block2 object that enters this trigger.
 */
using UnityEngine;

public class B2TrigR : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D col)
    {
        if(col.gameObject.tag == "Block2")
        {
            Blocks2timess.scoreValue = 1;
            Destroy(col.gameObject);
        }
    }
}
