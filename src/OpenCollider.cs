using UnityEngine;

public class OpenCollider : MonoBehaviour
{

    public GameObject CollideBall;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Only value 1 activates it. CloseCollider deactivates it at 0.
        if (ColliderTime.scoreValue == 1)
        {
            CollideBall.SetActive(true);
        }

    }
}
