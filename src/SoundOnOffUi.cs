/*
 * Syncs a sound toggle button's sprite with the global audio pause and saves the choice under
 * "SoundOnOrOff".
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundOnOffUi : MonoBehaviour
{

    public Sprite SoundOnSprite;
    public Sprite SoundOffSprite;

    public GameObject SoundButton;

    private void Awake()
    {

        // A missing key reads as 0, so without a saved value the sound is paused and the off
        // sprite is shown.
        if (PlayerPrefs.GetInt("SoundOnOrOff") == 1)
        {

            AudioListener.pause = false;
            SoundButton.GetComponent<Image>().sprite = SoundOnSprite;

        }

        else
        {
            AudioListener.pause = true;
            SoundButton.GetComponent<Image>().sprite = SoundOffSprite;


        }
    }

    public void SoundOnOffSprite()
    {

        // The toggle flips the live `AudioListener.pause` state, not the stored value, then saves
        // 1 for on or 0 for off to match.
        if (AudioListener.pause)
        {
            AudioListener.pause = false;
            PlayerPrefs.SetInt("SoundOnOrOff", 1);
            SoundButton.GetComponent<Image>().sprite = SoundOnSprite;

        }
        else
        {


            PlayerPrefs.SetInt("SoundOnOrOff", 0);

            AudioListener.pause = true;
            SoundButton.GetComponent<Image>().sprite = SoundOffSprite;

        }

    }
}
