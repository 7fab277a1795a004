using UnityEngine;

public class CollideLeft : MonoBehaviour
{

    public GameObject MoveLeft;
    public GameObject MoveRight;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// This needs a trigger collider; a "moveleft" hit turns MoveLeft off and MoveRight on.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {


        if (col.gameObject.tag == "moveleft")
        {
            MoveLeft.SetActive(false);
            MoveRight.SetActive(true);

        }
    }

}
