/*
 * When a CT2-tagged object hits this one, destroys that object and hides Blockage.
 */
using UnityEngine;

public class CT2Collide : MonoBehaviour
{

    public GameObject Blockage;

    void OnCollisionEnter2D(Collision2D col)
    {
        if(col.gameObject.tag == "CT2")
        {
            Destroy(col.gameObject);
            Blockage.SetActive(false);
        }
    }
}
