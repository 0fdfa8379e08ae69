using UnityEngine;


public class SoundScript : MonoBehaviour
{

    private static SoundScript instance = null;

    public static SoundScript Intance()
    {
        return instance;
    }

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        // Also runs for a duplicate, because Destroy only takes effect at the end of the frame.
        DontDestroyOnLoad(gameObject);

        if (PlayerPrefs.HasKey("Soundkey"))
        {
            if (PlayerPrefs.GetInt("Soundkey") == 1)
            {
                AudioListener.pause = false;
            }
            else
            {
                AudioListener.pause = true;
            }

        }
        else
        {
            // "Soundkey" is separate from "SoundOnOrOff". On first run it leaves the pause state
            // unchanged and saves 1, sound on, for later launches.
            PlayerPrefs.SetInt("Soundkey", 1);
        }

    }
}
