using UnityEngine;

public class GoBack : MonoBehaviour
{

    public GameObject Block1;

    public int moveSpeed = 60;
    // Use this for initialization
    void Start()
    {
		 

    }

    // Update is called once per frame
    void Update()
    {
        if (RightScript.scoreValue == 0)
        {
            // Moves at moveSpeed units per second whatever the frame rate, along local left, while
            // the value is 0.
            transform.Translate(Vector3.left * moveSpeed * Time.deltaTime);
        }
    
    }

  
       
		

    

}
