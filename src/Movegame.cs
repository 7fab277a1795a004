/*
 * Writes the static scoreValue, shared by every instance, into this object's Text each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Movegame : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }

    void Update()
    {
        score.text = "Movegame: " + scoreValue;
    }
}
