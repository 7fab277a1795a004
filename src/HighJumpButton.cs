/*
 * Turns how long a press lasts into a jump force: pressing starts a coroutine that grows holdTime
 * and fills the Red image, and releasing stops it and passes a force from holdTime to Cat.DoJump.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class HighJumpButton : MonoBehaviour
{
    public GameObject barrier;
    public GameObject blockage;
    public GameObject StoreBlock2;
    public GameObject SB2B;

    [SerializeField]
    private Image Red;

    private float holdTime;

    void Start()
    {
        Red.fillAmount = 0;
    }

    public void OnPointerDown()
    {
        Red.fillAmount = 0;
        StartCoroutine("StartCounting");
        Time.timeScale = 1.0f;
        StoreBlock2.SetActive(true);
        SB2B.SetActive(true);
    }

    public void OnPointerUp()
    {
        StopCoroutine("StartCounting");
        barrier.SetActive(false);
        blockage.SetActive(true);
        Time.timeScale = 1.0f;

        // A press under 0.3 s gets a flat 2000; otherwise the force is holdTime times 4000, so
        // 0.75 s gives 3000 and a hold past one second gives 8000.
        if (holdTime < 0.3f)
            Cat.DoJump(2000);
        else
            Cat.DoJump(holdTime * 4000);
        Red.fillAmount = 0;
    }

    private IEnumerator StartCounting()
    {

        holdTime = 0;

        while (holdTime <= 1)
        {
            Red.fillAmount = holdTime;
            yield return new WaitForSeconds(Time.deltaTime);
            holdTime += Time.deltaTime;
        }

        holdTime = 2;
        Red.fillAmount = holdTime;
    }
}
