using UnityEngine;

public class BlockOpen : MonoBehaviour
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
        // This mirrors BlockClose: a value of 1 shows the blocks and hides ColliderBall on every
        // frame.
        if (BlockTimer.scoreValue == 1)
        {

            Block1.SetActive(true);
            Block2.SetActive(true);
            Block3.SetActive(true);
            Block5.SetActive(true);
            Block7.SetActive(true);
            ColliderBall.SetActive(false);
        }
    }
}
