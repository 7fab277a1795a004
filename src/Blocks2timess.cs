/*
 * Writes the shared static value into this object's Text every frame; B2TrigL and B2TrigR set it
 * to 0 or 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Blocks2timess : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }



    void Update()
    {
        score.text = "B2Score: " + scoreValue;
    }
}
