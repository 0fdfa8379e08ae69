/*
 * Every frame, reads the saved "Beer" value and shows either the Desert or the Jungle object.
 * Values 1, 4 and 5 pick Desert, and 2, 3 and 6 pick Jungle.
 */
using UnityEngine;

public class SceneSelection : MonoBehaviour
{
    public GameObject Desert;
    public GameObject Jungle;

    AudioSource aud;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Because this is checked each frame, a new saved value takes effect at once. Any other
        // value, including 0 for a missing key, leaves both objects as they were.
        if (PlayerPrefs.GetInt("Beer") == 1)
        {

            Desert.SetActive(true);
            Jungle.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Beer") == 2)
        {
            Desert.SetActive(false);
            Jungle.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Beer") == 3)
        {
            Desert.SetActive(false);
            Jungle.SetActive(true);
        }

        if (PlayerPrefs.GetInt("Beer") == 4)
        {

            Desert.SetActive(true);
            Jungle.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Beer") == 5)
        {
            Desert.SetActive(true);
            Jungle.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Beer") == 6)
        {
            Desert.SetActive(false);
            Jungle.SetActive(true);
        }
    }
}
