// Stand-in for the Unity Ads SDK (not its code): nothing is fetched; showing an ad prints a line
// through Debug.Log.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show() { Debug.Log("Unity Ads: ad shown"); }
    }
}
