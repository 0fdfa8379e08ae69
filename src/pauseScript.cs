using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pause menu toggle, driven from the pause button; Start hides the canvas so a scene always opens
/// unpaused.
/// </summary>
public class pauseScript : MonoBehaviour {

	public GameObject CanvasPause;
	bool pauseButton=true;
	void Start () {
		CanvasPause.SetActive (false);
	}
	/// <summary>
	/// A call while the menu is hidden (the first one, or after the menu's Play button hid it)
	/// freezes time, shows the menu and an ad. A second call restores time but leaves the menu
	/// visible.
	/// </summary>
	public void pause(){
		if (pauseButton || !CanvasPause.activeSelf) {
			Time.timeScale = 0;
			pauseButton = false;
			CanvasPause.SetActive (true);
			AdsManager.Instance.ShowUnityAdd ();
		} else {
			Time.timeScale = 1;
			pauseButton = true;
		}
	}
}
