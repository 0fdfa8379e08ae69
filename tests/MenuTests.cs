/*
 * Tests the menu and pause scripts by calling their button methods directly and pressing Escape
 * through Host. Results are read from Time.timeScale, the panels' activeSelf, Host.LoadedLevel,
 * Host.OpenedUrl, Host.HasQuit and the printed ad lines. Level 0 is home, 2 is the game scene that
 * restart and Reload load, and 1 is the level NextClick loads. NextClick also sets
 * AdsManager.IsMain, which the menu reads once and then clears.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    const string StorePage = "https://play.google.com/store/apps/details?id=com.example.huntinggame";

    [Fact]
    public void Pause_freezes_time_shows_the_menu_and_an_ad_and_the_Play_button_or_a_second_press_resumes()
    {
        new GameObject("AdsManager").AddComponent<AdsManager>();
        var pause = new GameObject("Pause").AddComponent<pauseScript>();
        pause.CanvasPause = new GameObject("CanvasPause");
        var buttons = new GameObject("Buttons").AddComponent<playButton>();
        buttons.canvasPause = pause.CanvasPause;
        Host.Step(1f / 60f);
        // New objects start active, so a canvas hidden after one frame shows that it was hidden at
        // start.
        Assert.False(pause.CanvasPause.activeSelf);

        pause.pause();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(pause.CanvasPause.activeSelf);
        buttons.playButon();
        Assert.Equal(1f, Time.timeScale);
        pause.pause();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(pause.CanvasPause.activeSelf);
        pause.pause();

        // The second press resumes time but leaves the pause canvas shown. The three pause calls
        // print two ads in all.
        Assert.Equal(1f, Time.timeScale);
        Assert.True(pause.CanvasPause.activeSelf);
        Assert.Equal(2, Printed("Unity Ads: ad shown"));
    }

    [Fact]
    public void The_level_buttons_resume_reload_go_home_restart_and_go_on()
    {
        var buttons = new GameObject("Buttons").AddComponent<playButton>();
        buttons.canvasPause = new GameObject("CanvasPause");
        Time.timeScale = 0f;

        buttons.playButon();
        Assert.False(buttons.canvasPause.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Time.timeScale = 0f;
        // restart and Reload both load level 2 and set timeScale back to 1 from 0.
        buttons.restart();
        Assert.Equal(2, Host.LoadedLevel);
        Assert.Equal(1f, Time.timeScale);
        buttons.HomeClick();
        Assert.Equal(0, Host.LoadedLevel);
        Assert.Equal(1f, Time.timeScale);
        Time.timeScale = 0f;
        buttons.Reload();
        Assert.Equal(2, Host.LoadedLevel);
        Assert.Equal(1f, Time.timeScale);
        buttons.NextClick();
        Assert.Equal(1, Host.LoadedLevel);
        Assert.True(AdsManager.IsMain);
        buttons.PanelClick();
        Host.Step(1f / 60f);
        // A destroyed object compares equal to null, and the removal is only checked after a
        // frame.
        Assert.True(buttons == null);
    }

    [Fact]
    public void The_first_AdsManager_outlives_level_loads_and_later_ones_go()
    {
        var first = new GameObject("AdsManager").AddComponent<AdsManager>();

        Application.LoadLevel(2);
        Host.Step(1f / 60f);
        var second = new GameObject("AdsManager").AddComponent<AdsManager>();

        Assert.True(first != null);
        // The duplicate must already compare equal to null right after AddComponent, with no frame
        // stepped. The first AdsManager survives loading level 2 and stays as Instance.
        Assert.True(second == null);
        Assert.Same(first, AdsManager.Instance);
    }

    [Fact]
    public void The_menu_hides_its_panels_once_after_Next_and_runs_its_quit_dialog()
    {
        new GameObject("AdsManager").AddComponent<AdsManager>();
        AdsManager.IsMain = true;
        QuitScript menu = Menu();
        Host.Step(1f / 60f);
        Assert.False(menu.quit.activeSelf);
        Assert.False(menu.backMain.activeSelf || menu.GunSelect.activeSelf || menu.Env.activeSelf);
        Assert.False(AdsManager.IsMain);
        // A menu built after IsMain has been cleared keeps its back panel shown, so the panels are
        // hidden only once for each time IsMain is set.
        Assert.True(Menu().backMain.activeSelf);

        Host.Press(KeyCode.Escape);
        Host.Step(1f / 60f);
        Assert.True(menu.quit.activeSelf);
        menu.NoClick();
        Assert.False(menu.quit.activeSelf);
        menu.QuitClick();
        Assert.True(menu.quit.activeSelf);
        menu.BackClick();
        // BackClick prints the back-button ad and shows the level-count, back, gun and environment
        // panels together.
        Assert.Equal(1, Printed("StartApp: ad shown"));
        Assert.True(menu.LevelCoun.activeSelf && menu.backMain.activeSelf && menu.GunSelect.activeSelf && menu.Env.activeSelf);
        menu.AddClick();
        Assert.Equal(StorePage, Host.OpenedUrl);
        Assert.False(Host.HasQuit);
        menu.YesClick();
        Assert.True(Host.HasQuit);
    }

    /// <summary>
    /// Fills each panel field with a new active object, then steps a frame so the script's start
    /// runs before the caller inspects the panels.
    /// </summary>
    static QuitScript Menu()
    {
        var menu = new GameObject("Menu").AddComponent<QuitScript>();
        menu.quit = new GameObject("Quit");
        menu.backMain = new GameObject("BackMain");
        menu.LevelCoun = new GameObject("LevelCoun");
        menu.GunSelect = new GameObject("GunSelect");
        menu.Env = new GameObject("Env");
        Host.Step(1f / 60f);
        return menu;
    }

    [Fact]
    public void The_plain_quit_dialog_opens_on_Escape_closes_quits_and_opens_the_store()
    {
        var dialog = new GameObject("Menu").AddComponent<QuitScriptCop>();
        dialog.quit = new GameObject("Quit");
        Host.Step(1f / 60f);
        Assert.False(dialog.quit.activeSelf);

        Host.Press(KeyCode.Escape);
        Host.Step(1f / 60f);
        Assert.True(dialog.quit.activeSelf);
        dialog.NoClick();
        Assert.False(dialog.quit.activeSelf);
        dialog.AddClick();
        Assert.Equal(StorePage, Host.OpenedUrl);
        dialog.YesClick();
        Assert.True(Host.HasQuit);
    }

    [Fact]
    public void Back_shows_the_loaded_StartApp_ad_and_quits_once_none_is_left()
    {
        new GameObject("Plugin").AddComponent<StartAppBackPlugin>();
        Host.Step(1f / 60f);

        Host.Press(KeyCode.Escape);
        // Each press is followed by two frames, because 2/60 minus the 1e-4 margin lets exactly
        // two 1/60 steps run. The second press quits without printing another ad.
        Seconds(2f / 60f);
        Assert.Equal(1, Printed("StartApp: ad shown"));
        Assert.False(Host.HasQuit);
        Host.Press(KeyCode.Escape);
        Seconds(2f / 60f);

        Assert.True(Host.HasQuit);
        Assert.Equal(1, Printed("StartApp: ad shown"));
    }
}
