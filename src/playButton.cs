using UnityEngine;

/// <summary>
/// Pause-menu and level-end buttons; each navigation restores timeScale because it survives scene
/// loads.
/// </summary>
public class playButton : MonoBehaviour {


	public GameObject canvasPause;
	float timerL;
	public GameObject MainCanvasController;

	void Start () {
	}

	// Update is called once per frame
	void Update () {

	}
	public void playButon(){
		print ("clickButton");
		canvasPause.SetActive (false);
		Time.timeScale = 1;
	}
	public void Reload(){
		print("Reloadddddd");
		// Scene index 2 is loaded for both Reload and restart.
		Application.LoadLevel (2);
		Time.timeScale = 1;
	}
	public void HomeClick(){
		Application.LoadLevel (0);
		Time.timeScale = 1;
	}
	/// <summary>
	/// Like Reload it restores Time.timeScale, so calling it while paused does not carry a frozen
	/// clock into the reloaded scene.
	/// </summary>
	public void restart(){
		Application.LoadLevel (2);
		Time.timeScale = 1;
	}
	/// <summary>
	/// Sets AdsManager.IsMain after starting the load of scene 1; timeScale is not restored here.
	/// </summary>
	public void NextClick(){
		Application.LoadLevel (1);
		AdsManager.IsMain = true;
	}
	public void PanelClick(){
		print ("77777777777777777777");
	}
}
