using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Shows an interstitial ad; Resetter calls it every third round.
/// </summary>
public class Ads : MonoBehaviour
{
    public void ShowAd()
    {
        Advertisement.Show();
    }
}
