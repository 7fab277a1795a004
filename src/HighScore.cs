using UnityEngine;
using UnityEngine.UI;

public class HighScore : MonoBehaviour
{
    public static int scoreValue = 0;
    public Text HighScoreText;

    Text Highscore;


    // Start is called before the first frame update
    void Start()
    {
        Highscore = GetComponent<Text>();
        HighScoreText.text = PlayerPrefs.GetInt("HighScore").ToString();
    }

    // Update is called once per frame
    void Update()
    {

        // This is read every frame so a newly saved best shows at once; a missing key shows 0.
        Highscore.text = "Best:   " + PlayerPrefs.GetInt("HighScore");

    }
}
