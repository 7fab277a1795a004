/*
 * Mirrors the static scoreValue into this object's Text as "Procedure1Time: n", refreshed every
 * frame after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Procedure1Time : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }

    void Update()
    {
        score.text = "Procedure1Time: " + scoreValue;
    }
}
