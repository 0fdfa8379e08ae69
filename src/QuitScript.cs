/*
 * Controls the quit confirmation panel and the main-menu panels. `Start` hides the quit panel.
 * When `AdsManager.IsMain` is set, `Start` also hides the menu objects and clears the flag, so
 * only the first `Start` after it is set does this. Escape and the UI buttons show or hide the
 * panel, quit the app, or restore the menu.
 */
using UnityEngine;

public class QuitScript : MonoBehaviour
{

    public GameObject quit;
    public GameObject backMain;
    public GameObject LevelCoun;
    public GameObject GunSelect;
    public GameObject Env;
    bool ShowADd;
    // Use this for initialization
    void Start()
    {
        quit.SetActive(false);
        // The flag is cleared here, so a later load of this scene keeps the menu panels visible.
        if (AdsManager.IsMain)
        {
            backMain.SetActive(false);
            GunSelect.SetActive(false);
            Env.SetActive(false);
            AdsManager.IsMain = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            print("fdkrjklg");
            if (!ShowADd)
            {
                ShowADd = true;
            }

            quit.SetActive(true);
        }
    }
    public void QuitClick()
    {
        quit.SetActive(true);
    }
    public void NoClick()
    {
        quit.SetActive(false);
        print("dwerded");

    }
    public void YesClick()
    {
        print("yesClick");
        Application.Quit();

    }
    public void BackClick()
    {
        // An ad is requested before the level, menu, environment and gun-select objects are
        // reactivated.
        AdsManager.Instance.ShowStartApp();
        LevelCoun.SetActive(true);
        print("back");
        backMain.SetActive(true);
        Env.SetActive(true);
        GunSelect.SetActive(true);
    }
    public void AddClick()
    {
        // Opens the store page in the platform's browser or store app.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.huntinggame");
    }
}
