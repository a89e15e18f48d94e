// Stand-in for the ConsoliAds ad SDK (a plain stand-in, not the SDK): it shows no ad; it logs each
// request and keeps whether it was initialised and how many interstitials were asked for.
using UnityEngine;

public class ConsoliAds
{
    public static readonly ConsoliAds Instance = new ConsoliAds();

    public bool initialized;
    public int interstitialsRequested;

    public void initialize(bool userConsent)
    {
        initialized = true;
        Debug.Log("ConsoliAds: initialize(" + userConsent + ")");
    }

    public void ShowInterstitial(int sceneIndex)
    {
        interstitialsRequested++;
        Debug.Log("ConsoliAds: ShowInterstitial(" + sceneIndex + "), no ad shown");
    }
}
