using UnityEngine;

public class NextPink : MonoBehaviour
{

    public GameObject Pink;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Acts only at exactly 2. Pink is never hidden by this script.
        if (EnemyScore.scoreValue == 2)
        {
            Pink.SetActive(true);
        }

    }
}
