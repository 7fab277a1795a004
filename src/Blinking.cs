/*
 * Toggles a label on and off every interval seconds, starting at once. With an interval of 0.5,
 * the label shows for 0.5 s and then hides for 0.5 s.
 */
using UnityEngine;

public class Blinking : MonoBehaviour {
    public GameObject flashing_Label;
    public float interval;
    
	void Start ()
    {
        InvokeRepeating("FlashLabel", 0, interval);
    }

    private void FlashLabel()
    {
        if(!flashing_Label.activeSelf)
        {
            flashing_Label.SetActive(true);
        } else
        {
            flashing_Label.SetActive(false);
        }
    }
}
