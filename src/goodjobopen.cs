using UnityEngine;

public class goodjobopen : MonoBehaviour
{

    public GameObject goodjob;
    public GameObject nice;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // While the value is exactly 2, this re-runs each frame: it clears Nice and sets the
        // ten-point flag.
        if (GJScore.scoreValue == 2)
        {
            goodjob.SetActive(true);
            NiceScore.scoreValue = 0;
            nice.SetActive(false);
            tenpointscore.scoreValue = 1;
        }

    }
}
