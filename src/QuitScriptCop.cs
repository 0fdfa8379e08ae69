/*
 * Gives a quit confirmation panel without any menu objects. Escape or `QuitClick` style buttons
 * show it, No hides it, Yes calls `Application.Quit`, and another button opens the store page.
 */
using UnityEngine;

public class QuitScriptCop : MonoBehaviour
{

    public GameObject quit;
    bool ShowADd;
    // Use this for initialization
    void Start()
    {
        quit.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            quit.SetActive(true);
        }
    }
    public void NoClick()
    {
        quit.SetActive(false);

    }
    public void YesClick()
    {
        print("yesClick");
        Application.Quit();

    }
    public void AddClick()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.huntinggame");
    }
}
