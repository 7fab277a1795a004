/*
 * Handles the loss of the second ball the way DestroyBall1 handles the first. It differs in three
 * ways: it switches to HJB3 and Timer3, restarts the Timers3 countdown at 30, and leaves TimeBall1
 * unchanged. Each hit adds one to EnemyScore, which GameOver checks for 4.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DestroyBall2 : MonoBehaviour
{

    public Timers3 timerText;


    public GameObject Tryagain;
    public GameObject Blockage;
    public GameObject barrier;
    public GameObject Ball2;
    public GameObject HJB2;
    public GameObject HJB3;
    public GameObject Timer2;
    public GameObject Timer3;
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

        // The ball is hidden first and then moved to (0, -268, 0), the same reset point the
        // CenterBall scripts use.
        if (col.gameObject.tag == "Ball2")
        {
            Ball2.SetActive(false);
            EnemyScore.scoreValue++;
            Tryagain.SetActive(true);
            // While this stays 1, SpawnerHit spawns every spawnTime.
            HitScore.scoreValue = 1;
            Blockage.SetActive(true);
            NiceScore.scoreValue = 0;
            GJScore.scoreValue = 0;
            ExcellentScore.scoreValue = 0;
            barrier.SetActive(true);
            Time.timeScale = 1;
            col.gameObject.transform.position = new Vector3(0, -268, 0);

           

            // The third countdown is reset before Timer3 is shown below, so it starts at 30
            // seconds.
            timerText.timeLeft = 30;

            HJB2.SetActive(false);

            HJB3.SetActive(true);

            Timer2.SetActive(false);

            Timer3.SetActive(true);

            ZeroOut.SetActive(false);

            StoreBlock2.SetActive(true);

            Handheld.Vibrate();

            SB2B.SetActive(false);
        }

    }
}
