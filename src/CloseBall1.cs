using UnityEngine;

public class CloseBall1 : MonoBehaviour
{

    public GameObject Ball1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // CollideBall zeroes this on a goal, and Ball1 is then hidden every frame.
        if (TimeBall1.scoreValue == 0)
        {
            Ball1.SetActive(false);
        }
    }
}
