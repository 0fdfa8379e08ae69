using UnityEngine;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;

/// <summary>
/// Shows the ads of the three networks. The first instance survives level loads; IsMain tells the
/// menu that it was reached through Next.
/// </summary>
public class AdsManager : MonoBehaviour {

	public static AdsManager Instance;
	public static bool IsMain;

	void Awake () {
		if (Instance) {
			DestroyImmediate (this.gameObject);
		} else {
			Instance = this;
			DontDestroyOnLoad (this.gameObject);
		}
	}
	public void ShowStartApp () {
		StartAppWrapper.showAd ();
	}
	public void ShowHeyzappadd () {
		HZInterstitialAd.Show ();
	}
	public void ShowUnityAdd () {
		Advertisement.Show ();
	}
}
