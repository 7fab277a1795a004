/*
 * Shows the shared miss count each frame; DestroyBall1-3 and LastBallHit raise it, and Backbutton1
 * resets it to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyScore : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }



    void Update()
    {
        score.text = "EnemyScore:   " + scoreValue;
    }
}
