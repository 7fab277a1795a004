/*
 * Shows the shared value each frame. At 2, goodjobopen shows its banner and SpawnerHit2 spawns.
 */
using UnityEngine;
using UnityEngine.UI;

public class GJScore : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }



    void Update()
    {
        score.text = "GJScore: " + scoreValue;
    }


}
