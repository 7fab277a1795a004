using UnityEngine;

public class niceopen : MonoBehaviour
{
    public GameObject nice;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Only shows the banner. goodjobopen or excellentopen hide it.
        if (NiceScore.scoreValue == 1)
        {
            nice.SetActive(true);
        }

    }
}
