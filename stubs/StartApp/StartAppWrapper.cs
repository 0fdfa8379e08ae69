// Stand-in for the StartApp ad SDK (not its code): nothing is fetched; an ad is "loaded" by loadAd
// and showing it prints a line through Debug.Log.
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        static bool adLoaded;

        public static void loadAd() { adLoaded = true; }

        /// <summary>Shows an ad; the loaded one, if any, is used up.</summary>
        public static void showAd()
        {
            adLoaded = false;
            Debug.Log("StartApp: ad shown");
        }

        /// <summary>The back key: a loaded ad is shown and true returned; with none loaded, false.</summary>
        public static bool onBackPressed(string gameObjectName)
        {
            if (!adLoaded) return false;
            showAd();
            return true;
        }
    }
}
