/*
 * Shows the static ColliderTime value each frame. OpenCollider shows CollideBall when the value is
 * 1, and CloseCollider hides it at 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColliderTime : MonoBehaviour
{
    private Text score;
    public static int scoreValue = 0;

    void Start()
    {
        score = GetComponent<Text>();
    }



    void Update()
    {
        score.text = "CollideBall:   " + scoreValue;
    }


}
