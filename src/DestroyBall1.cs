/*
 * Handles the loss of the first ball. A Ball1 collision adds a miss to EnemyScore, resets the
 * combo scores and the stage timer, and switches from HJB and Timer to the second set. Other
 * scripts react to EnemyScore: at 1 NextGray shows Gray, at 2 NextPink and Lastballscript show
 * Pink and the last ball, and at 4 GameOver ends the game.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DestroyBall1 : MonoBehaviour
{
    public Timers2 timerText;

    public GameObject Tryagain;
    public GameObject Blockage;
    public GameObject barrier;
    public GameObject Ball1;
    public GameObject HJB;
    public GameObject HJB2;
    public GameObject Timer;
    public GameObject Timer2;
    public GameObject ZeroOut;
    public GameObject StoreBlock2;
    public GameObject SB2B;

    // Use this for initialization
    void Start()
    {






    }

    // Update is called once per frame
    void Update()
    {




    }

    void OnCollisionEnter2D(Collision2D col)
    {

        if (col.gameObject.tag == "Ball1")
        {
            Ball1.SetActive(false);
            EnemyScore.scoreValue++;
            Tryagain.SetActive(true);
            // While this stays 1, SpawnerHit spawns every spawnTime.
            HitScore.scoreValue = 1;
            Blockage.SetActive(true);
            NiceScore.scoreValue = 0;
            GJScore.scoreValue = 0;
            ExcellentScore.scoreValue = 0;
            barrier.SetActive(true);
            // Puts time back to normal speed in case the game was slowed or paused.
            Time.timeScale = 1;
            col.gameObject.transform.position = new Vector3(0, -268, 0);

            TimeBall1.scoreValue = 0;

            // Moves play to the next stage: the Timers2 countdown restarts at 30 seconds, and HJB2
            // and Timer2 replace HJB and Timer.
            timerText.timeLeft = 30;

            HJB.SetActive(false);

            HJB2.SetActive(true);

            Timer.SetActive(false);

            Timer2.SetActive(true);

            ZeroOut.SetActive(false);

            StoreBlock2.SetActive(true);

            Handheld.Vibrate();

            SB2B.SetActive(false);



        }

    }
}
