// Stand-in for the Heyzap ad SDK (not its code): nothing is fetched; showing an ad prints a line
// through Debug.Log.
using UnityEngine;

namespace Heyzap
{
    public static class HZInterstitialAd
    {
        public static void Show() { Debug.Log("Heyzap: interstitial ad shown"); }
    }
}
