/*
 * When Escape is pressed, returns to the StartMenu scene, zeroes the static scores and flags
 * shared by other scripts, and hides the game-over panel objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Backbutton1 : MonoBehaviour
{

    public GameObject retry;
    public GameObject quit;
    public GameObject board;
    public GameObject cover;
    public GameObject gameover;
    public GameObject ball1;

    // Use this for initialization



    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {


            // LoadScene takes effect at the next frame, so the resets below still run in this
            // scene. Static fields survive the scene load, which is why each one is reset here.
            SceneManager.LoadScene("StartMenu");
            NiceScore.scoreValue = 0;
            GJScore.scoreValue = 0;
            ExcellentScore.scoreValue = 0;
            EnemyScore.scoreValue = 0;
            HitScore.scoreValue = 0;
            ScoreScript.scoreValue = 0;
            tenpointscore.scoreValue = 0;
            twentypointscore.scoreValue = 0;
            retry.SetActive(false);
            quit.SetActive(false);
            board.SetActive(false);
            gameover.SetActive(false);
            ml.scoreValue = 0;
            BlockTimer.scoreValue = 0;
            scorescript2.scoreValue = 0;
            ball1.SetActive(false);
            TimeBall1.scoreValue = 0;

        }
    }
}
