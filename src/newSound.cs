/*
 * Keeps AudioListener.pause in step with the saved Soundkey preference. Awake applies it and
 * starts paused unless 1 is stored. Soundonoff flips the pause and saves 1 for on and 0 for off.
 */
using UnityEngine;

public class newSound : MonoBehaviour
{
	public Sprite On;
	public Sprite Off;
	public GameObject Soundbutton;


	void Awake ()
	{
		if (PlayerPrefs.GetInt ("Soundkey") == 1) {
			
			AudioListener.pause = false;
		} else {
			
			AudioListener.pause = true;
			
		}
	}

	public void Soundonoff ()
	{

		if (AudioListener.pause == true) {
		
			AudioListener.pause = false;
		PlayerPrefs.SetInt("Soundkey",1);
		} else {
			
			AudioListener.pause = true;
			PlayerPrefs.SetInt("Soundkey",0);
		}
	}			
}
