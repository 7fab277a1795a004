using UnityEngine;

public class linetrig2 : MonoBehaviour
{

    public GameObject CT2;
    public GameObject button;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnTriggerEnter2D(Collider2D col)
    {
        // When Ball1 crosses the line, CT2 is shown and the button hidden. Neither is undone here.
        if (col.gameObject.tag == "Ball1")
        {
            CT2.SetActive(true);
            button.SetActive(false);

        }


    }
}
