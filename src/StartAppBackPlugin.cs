/*
 * Loads a StartApp ad at start and sends Escape presses to the StartApp back handler.
 */
using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour
{

    void Start()
    {
        StartAppWrapper.loadAd();
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            // The object's name is passed to the wrapper. When the wrapper returns false, the app
            // quits.
            if (!StartAppWrapper.onBackPressed(this.gameObject.name))
            {
                this.exit();
            }
        }
    }

    void exit()
    {
        Application.Quit();
    }
}
