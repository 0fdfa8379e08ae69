/*
 * Checks two sound-toggle pairs: SoundManager with SoundOnOffUi, and SoundScript with newSound.
 * Each stores its on/off state in PlayerPrefs and applies it to AudioListener.pause. Each keeps
 * its first instance across level loads, and a later duplicate is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoundTests : GameTest
{
    [Fact]
    public void Sound_is_on_by_default_its_button_toggles_and_saves_it_and_the_manager_outlives_loads()
    {
        var manager = new GameObject("SoundManager").AddComponent<SoundManager>();
        Assert.Equal(1, PlayerPrefs.GetInt("SoundOnOrOff"));
        Assert.False(AudioListener.pause);
        var holder = new GameObject("SoundUi");
        // The holder stays inactive until the sprites and button are assigned, so whatever runs
        // when it is enabled already sees them and can show the on sprite.
        holder.SetActive(false);
        var ui = holder.AddComponent<SoundOnOffUi>();
        ui.SoundOnSprite = new Sprite();
        ui.SoundOffSprite = new Sprite();
        ui.SoundButton = new GameObject("SoundButton");
        Image button = ui.SoundButton.AddComponent<Image>();
        holder.SetActive(true);
        Assert.Same(ui.SoundOnSprite, button.sprite);

        ui.SoundOnOffSprite();
        Assert.True(AudioListener.pause);
        Assert.Equal(0, PlayerPrefs.GetInt("SoundOnOrOff"));
        Assert.Same(ui.SoundOffSprite, button.sprite);

        Application.LoadLevel(1);
        Host.Step(1f / 60f);
        // Pause is cleared by hand, so only the duplicate manager's setup can pause again from the
        // saved 0. The duplicate is then destroyed, and the first manager remains
        // SoundManager.SoundInstance.
        AudioListener.pause = false;
        var again = new GameObject("SoundManager").AddComponent<SoundManager>();
        Assert.True(AudioListener.pause);
        Assert.True(again == null);
        Assert.True(manager != null);
        Assert.Same(manager, SoundManager.SoundInstance);
        ui.SoundOnOffSprite();
        Assert.False(AudioListener.pause);
        Assert.Equal(1, PlayerPrefs.GetInt("SoundOnOrOff"));
    }

    [Fact]
    public void Soundkey_is_on_after_the_first_run_applied_at_start_toggled_by_its_button_and_one_SoundScript_outlives_loads()
    {
        var first = new GameObject("Sound").AddComponent<SoundScript>();
        Assert.Equal(1, PlayerPrefs.GetInt("Soundkey"));
        Assert.False(AudioListener.pause);
        var button = new GameObject("SoundButton").AddComponent<newSound>();
        Assert.False(AudioListener.pause);

        button.Soundonoff();
        Assert.True(AudioListener.pause);
        Assert.Equal(0, PlayerPrefs.GetInt("Soundkey"));
        button.Soundonoff();
        Assert.False(AudioListener.pause);
        Assert.Equal(1, PlayerPrefs.GetInt("Soundkey"));

        Application.LoadLevel(2);
        Host.Step(1f / 60f);
        // With Soundkey saved as 0, a new SoundScript pauses audio at once but is gone a frame
        // later, and Intance() still returns the first one.
        PlayerPrefs.SetInt("Soundkey", 0);
        var second = new GameObject("Sound").AddComponent<SoundScript>();
        Assert.True(AudioListener.pause);
        Host.Step(1f / 60f);
        Assert.True(second == null);
        Assert.True(first != null);
        Assert.Same(first, SoundScript.Intance());
    }
}
