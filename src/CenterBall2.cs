/*
 * When a Ball2 object enters this trigger, empties the Red fill image, sends the ball to (0, -268,
 * 0) and hides CT.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CenterBall2 : MonoBehaviour
{

    public GameObject CT;

    [SerializeField] private Image Red;
    private float holdTime;


    void Start()
    {
        Red.fillAmount = 0f;


    }

    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Ball2")
        {
            Red.fillAmount = 0;
            // A force of 0 pushes nothing, but the call still needs Cat.rb to have been set by
            // Cat's Start.
            Cat.DoJump(0);
            col.gameObject.transform.position = new Vector3(0, -268, 0);
            CT.SetActive(false);


        }
    }






}
