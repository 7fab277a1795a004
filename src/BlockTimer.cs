using UnityEngine;
using UnityEngine.UI;

public class BlockTimer : MonoBehaviour
{
    /// <summary>
    /// It is static, so BlockOpen and BlockClose read it without a reference to this object.
    /// </summary>
    public static int scoreValue = 0;
  

    Text score;
    // Start is called before the first frame update
    void Start()
    {
        score = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        score.text = "BlockTimer:   " + scoreValue;
       
        
    }
}
