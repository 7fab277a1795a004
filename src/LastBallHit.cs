using UnityEngine;

public class LastBallHit : MonoBehaviour
{

    public GameObject lastball;

    public GameObject blockage;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Hit")
        {

            Destroy(col.gameObject);
            // Also counts a miss, so it can move EnemyScore onto a value that other scripts act
            // on.
            EnemyScore.scoreValue++;
            lastball.SetActive(false);
            blockage.SetActive(false);
        }
    }
}
