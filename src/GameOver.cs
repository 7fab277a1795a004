/*
 * Ends the game once EnemyScore is exactly 4. It hides the try-again prompt, clears the combo
 * scores, and shows the game-over panel with the retry and quit buttons.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{
    public GameObject tryagain;
    public GameObject gameover;

    public GameObject retry;
    public GameObject quit;
    public GameObject board;
    public GameObject cover;
    public GameObject Ball1;
    public GameObject Timer;
    public GameObject ScoreText;
    public GameObject HJB3;
    public GameObject Timer3;
    public GameObject StoreBoard;
    public GameObject StoreBlock2;


        
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Nothing in this block changes EnemyScore, so the block runs again every frame while the
        // count stays at 4. Only the exact value 4 triggers it, so a count of 5 does nothing.
        if (EnemyScore.scoreValue == 4)
        {
            tryagain.SetActive(false);
            NiceScore.scoreValue = 0;
            GJScore.scoreValue = 0;
            gameover.SetActive(true);
            // Zero stops SpawnerHit's spawning.
            HitScore.scoreValue = 0;
            GJScore.scoreValue = 0;
            ExcellentScore.scoreValue = 0;
            retry.SetActive(true);
            quit.SetActive(true);
            board.SetActive(true);
            cover.SetActive(true);
            Ball1.SetActive(true);
            Timer.SetActive(false);
            ScoreText.SetActive(false);
            HJB3.SetActive(true);
            Timer3.SetActive(false);
            StoreBoard.SetActive(false);
            StoreBlock2.SetActive(true);

        }


	}

   
}
