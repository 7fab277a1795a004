using UnityEngine;

/// <summary>
/// Both Unity callbacks are empty, so this component has no effect when attached.
/// </summary>
public class HSZero : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
      
    }
}
