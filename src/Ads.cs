/*
 * Shows Unity Ads on request and rewards the player when an ad ends. ShowAd starts an ad only if
 * the placement is ready, and WaitForAd pauses the game until the ad closes. AdCallbackhandler
 * then applies the result to the timers, the shared scores and the store panels. If no ad is
 * ready, nothing is shown and no callback runs.
 */
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
public class Ads : MonoBehaviour
{
    public Timers2 timerText2;
    public Timers3 timerText3;
    public Timers4 timerText4;
    public GameObject StoreBoard;
    public GameObject Blockage;
    public GameObject StoreBlock2;
    public GameObject Store;
    public GameObject StoreBlock;

    [SerializeField]
    private string gameID = "0000000";

    private void Awake()
    {
        // The second argument turns on Unity Ads test mode.
        Advertisement.Initialize(gameID, true);
    }


	public void ShowAd(string zone = "")
    {
        if(string.Equals(zone, string.Empty))
        {
            zone = null;
        }
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhandler;

        if(Advertisement.IsReady(zone))
        {
            Advertisement.Show(zone, options);
            // StartCoroutine runs the coroutine up to its first yield at once, so the time scale
            // drops to 0 in the same frame the ad is shown.
            StartCoroutine(WaitForAd());
        }
    }

    private void AdCallbackhandler(ShowResult result)
    {
        switch(result)
        {
            case ShowResult.Finished:
                Debug.Log("Ad Finished. Rewarding player...");


                timerText2.timeLeft = 30;
                timerText3.timeLeft = 30;
                timerText4.timeLeft = 30;

                Movegame.scoreValue = 1;

                Blockage.SetActive(false);

                StoreBoard.SetActive(false);

                StoreBlock2.SetActive(true);

                Store.SetActive(true);

                StoreBlock.SetActive(true);





                break;
            // Does the same as Finished, except that the three timers keep their current time.
            case ShowResult.Skipped:
                Debug.Log("Ad skipped. Son, I am dissapointed in you");


                
                Movegame.scoreValue = 1;

                Blockage.SetActive(false);

                StoreBoard.SetActive(false);

                StoreBlock2.SetActive(true);

                Store.SetActive(true);

                StoreBlock.SetActive(true);




                break;
            case ShowResult.Failed:
                Debug.Log("I swear this has never happened to me before");
                break;
        }
    }
    /// <summary>
    /// yield return null resumes every frame even at time scale 0. The first yield gives the ad a
    /// frame to set isShowing, and the saved scale is restored once isShowing is false.
    /// </summary>
    private IEnumerator WaitForAd()
    {
        float currentTimeScale = Time.timeScale;
        Time.timeScale = 0f;

        yield return null;

        while(Advertisement.isShowing)
            yield return null;

        Time.timeScale = currentTimeScale;
    }

}
