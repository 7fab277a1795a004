/*
 * When a CT3-tagged object hits this one, destroys that object, hides Blockage and shows HJB.
 */
using UnityEngine;

public class CT3Collide : MonoBehaviour
{

    public GameObject Blockage;
    public GameObject HJB;

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "CT3")
        {
            Destroy(col.gameObject);
            Blockage.SetActive(false);
            HJB.SetActive(true);
        }
    }
}
