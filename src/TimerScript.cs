using UnityEngine;
using UnityEngine.UI;

public class TimerScript : MonoBehaviour
{
    private float timeRemaining;
    public Text CounterText;
    public float minutes;
    public float seconds;
    public GameObject LevelFailed;
    public GameObject HeyZap;
    public GameObject Panel;

    private float Tim;

    bool IsPanel = false;

    bool canShowAd = true;

    private void Start()
    {
        Panel.SetActive(false);
        canShowAd = true;
        // Replaces any Text assigned in the Inspector, so this object needs its own Text
        // component.
        CounterText = GetComponent<Text>();
        // Levels other than 1 to 5 leave timeRemaining at 0, so the level fails on the first frame
        // unless levels.shownow is true.
        if ((PlayerPrefs.GetInt("levelnumb") == 1) || (PlayerPrefs.GetInt("levelnumb") == 2))
        {
            timeRemaining = 70.0f;
        }
        else if (PlayerPrefs.GetInt("levelnumb") == 3)
        {
            timeRemaining = 100.0f;
        }
        else if ((PlayerPrefs.GetInt("levelnumb") == 4) || (PlayerPrefs.GetInt("levelnumb") == 5))
        {
            timeRemaining = 160.0f;
        }
        LevelFailed.SetActive(false);
    }

    private void Update()
    {
        if (shoot.Wrong1 || shootFeature.FeatureWrong)
        {
            if (IsPanel == false)
            {
                Panel.SetActive(true);
                print("yyyyyyyyyyyyyyyyyyyyyyyyyyyyy");
                IsPanel = true;
            }
            LevelFailed.SetActive(true);
            if (canShowAd)
            {
                AdsManager.Instance.ShowHeyzappadd();
                canShowAd = false;
            }
        }
        // The countdown keeps running after a wrong shot, so both failure paths can fire;
        // canShowAd makes the ad show only once between them.
        timeRemaining -= Time.deltaTime;
        if (timeRemaining > 1f)
        {
            // The time left in whole minutes and seconds, e.g. 65.4 seconds left show "01:05".
            int left = Mathf.RoundToInt(timeRemaining);
            minutes = left / 60;
            seconds = left % 60;
            CounterText.text = minutes.ToString("00") + ":" + seconds.ToString("00");
        }
        else if ((timeRemaining < 1f) && levels.shownow == false)
        {
            LevelFailed.SetActive(true);

            if (canShowAd)
            {
                AdsManager.Instance.ShowHeyzappadd();
                canShowAd = false;
            }
        }
    }

    public void WrongShoot()
    {
        Panel.SetActive(false);
    }
}
