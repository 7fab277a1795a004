using UnityEngine;

public class CloseProcedure1 : MonoBehaviour
{
    public GameObject Procedure1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This is rechecked every frame, and nothing here reactivates Procedure1 once the value is
        // 0.
        if (Procedure1Time.scoreValue == 0)
        {
            Procedure1.SetActive(false);
        }
    }
}
