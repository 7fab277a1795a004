/*
 * Handles the loss of the third ball like DestroyBall1 and DestroyBall2, but there is no next
 * stage: HJB3 and Timer3 are hidden and nothing is shown in their place. The EnemyScore increment
 * here can bring the count to 4, the value GameOver reacts to.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DestroyBall3 : MonoBehaviour {

    public Timers4 timerText;


    public GameObject Tryagain;
    public GameObject Blockage;
    public GameObject barrier;
    public GameObject Ball3;
    public GameObject HJB3;
    public GameObject Timer3;
    public GameObject ZeroOut;
    public GameObject StoreBlock2;
    public GameObject SB2B;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		


	}
    
    void OnCollisionEnter2D (Collision2D col)
	{

		if (col.gameObject.tag == "Ball3") {
			Ball3.SetActive (false);
			EnemyScore.scoreValue++;
			Tryagain.SetActive (true);
			// While this stays 1, SpawnerHit spawns every spawnTime.
			HitScore.scoreValue = 1;
			Blockage.SetActive (true);
			NiceScore.scoreValue = 0;
			GJScore.scoreValue = 0;
			ExcellentScore.scoreValue = 0;
			barrier.SetActive (true);
			// Puts time back to normal speed, as the other DestroyBall scripts do.
			Time.timeScale = 1;
			col.gameObject.transform.position = new Vector3(0, -268, 0);


            timerText.timeLeft = 30;

            HJB3.SetActive(false);

            Timer3.SetActive(false);

            ZeroOut.SetActive(false);

            StoreBlock2.SetActive(true);

            Handheld.Vibrate();

            SB2B.SetActive(false);
        }

	}
}
