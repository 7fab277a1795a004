using UnityEngine;
using UnityEngine.UI;

public class Timers3 : MonoBehaviour
{
    private Text timerText;
    /// <summary>
    /// Seconds left in this stage. Misses and rewarded ads set it back to 30.
    /// </summary>
    public float timeLeft = 30;

    void Start()
    {
        timerText = GetComponent<Text>();
    }

    void Update()
    {
        // Stops at 0; nothing more happens then.
        timeLeft -= Time.deltaTime;
        if (timeLeft < 0)
        {
            timeLeft = 0;
        }
        timerText.text = ((int)timeLeft).ToString();
    }
}
