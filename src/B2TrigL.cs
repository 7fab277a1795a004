/*
 * Sets the Blocks2timess flag to 0 when a Block2 object enters this trigger.
 */
using UnityEngine;

public class B2TrigL : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Block2")
        {
            Blocks2timess.scoreValue = 0;
        }
    }
}
