using UnityEngine;
using UnityEngine.UI;

public class NextGray : MonoBehaviour
{

    public GameObject Gray;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Acts only at exactly 1. Gray is never hidden by this script.
        if (EnemyScore.scoreValue == 1)
        {
            Gray.SetActive(true);
        }

    }
}
