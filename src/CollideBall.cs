using UnityEngine;

public class CollideBall : MonoBehaviour
{

    public GameObject GoalHere;

    public GameObject CB;

    public GameObject Ball1;

    public GameObject Cover;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        
            
        // The tag must be exactly "CB"; all other collisions are ignored.
        if (col.gameObject.tag == "CB")
        {
            GoalHere.SetActive(true);
            gameObject.transform.position = new Vector3(0, -268, 0);
            CB.SetActive(false);
            Ball1.SetActive(false);
            Cover.SetActive(true);
            // Zeroing this also makes CloseBall1 keep Ball1 hidden every frame.
            TimeBall1.scoreValue = 0;
        }
    }
}
