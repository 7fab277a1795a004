using UnityEngine;
using UnityEngine.Advertisements;
public class BlockClose : MonoBehaviour
{
    public GameObject Block1;
    public GameObject Block2;
    public GameObject Block3;
    public GameObject Block5;
    public GameObject Block7;
    public GameObject ColliderBall;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This is reapplied every frame while the value is 0. Other values leave the blocks as
        // they are, and BlockOpen handles 1.
        if (BlockTimer.scoreValue == 0)
        {
            Block1.SetActive(false);
            Block2.SetActive(false);
            Block3.SetActive(false);
            Block5.SetActive(false);
            Block7.SetActive(false);
            ColliderBall.SetActive(true);
        }
    }
}
