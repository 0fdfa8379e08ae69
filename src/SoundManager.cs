/*
 * Applies the saved sound setting in `Awake` and keeps one copy of this object alive across scene
 * loads.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    public static SoundManager SoundInstance;


    private void Awake()
    {
        // On the first launch the key is saved as 1, so sound starts on.
        if (!PlayerPrefs.HasKey("SoundOnOrOff"))
        {
            PlayerPrefs.SetInt("SoundOnOrOff", 1);

        }

        if (PlayerPrefs.GetInt("SoundOnOrOff") == 1)
        {

            AudioListener.pause = false;

        }

        else
        {
            AudioListener.pause = true;
        }

        // Every copy applies the setting before this check, and any copy after the first destroys
        // itself.
        if (SoundInstance)
        {
            DestroyImmediate(this.gameObject);
        }
        else
        {
            SoundInstance = this;
            DontDestroyOnLoad(this.gameObject);
        }
    }
}
