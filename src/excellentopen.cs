/*
 * Each frame that ExcellentScore is 3, shows the excellent banner, hides the nice and good-job
 * banners, zeroes their scores, and sets twentypointscore to 1. This repeats until something
 * changes ExcellentScore.
 */
using UnityEngine;

public class excellentopen : MonoBehaviour
{

    public GameObject excellent;
    public GameObject nice;
    public GameObject goodJob;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (ExcellentScore.scoreValue == 3)
        {
            excellent.SetActive(true);
            NiceScore.scoreValue = 0;
            GJScore.scoreValue = 0;
            nice.SetActive(false);
            goodJob.SetActive(false);
            twentypointscore.scoreValue = 1;
        }

    }
}
