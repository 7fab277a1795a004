/*
 * Each frame writes "TimeBall1: " and the static scoreValue into this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeBall1 : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }

    void Update()
    {
        score.text = "TimeBall1: " + scoreValue;
    }
}
