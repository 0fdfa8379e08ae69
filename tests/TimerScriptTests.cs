/*
 * Checks the level countdown: its starting label per level, and failing the level with one Heyzap
 * interstitial when time runs out. It also checks that a completed level stays unfailed, and the
 * wrong-target path through WrongShoot.
 */
using UnityEngine;
using Xunit;

public class TimerScriptTests : GameTest
{
    [Fact]
    public void Running_out_of_time_fails_the_level_with_one_Heyzap_ad()
    {
        Level scene = Scene(1, 1);
        // Level 1 starts at 70 s, so after one second the label reads 01:09. The failure screen is
        // up by 69.9 s, and the ad line is printed once within 2 more seconds.
        Seconds(1f);
        Assert.Equal("01:09", scene.Timer.CounterText.text);
        Assert.False(scene.LevelFailed.activeSelf);

        Seconds(68.9f);
        Assert.True(scene.LevelFailed.activeSelf);
        Seconds(2f);
        Assert.Equal(1, Printed("Heyzap: interstitial ad shown"));
    }

    [Theory]
    [InlineData(2, "01:10")]
    [InlineData(3, "01:40")]
    [InlineData(5, "02:40")]
    public void The_countdown_starts_from_the_levels_time(int level, string label)
    {
        Level scene = Scene(1, level);
        Host.Step(1f / 60f);

        Assert.Equal(label, scene.Timer.CounterText.text);
    }

    [Fact]
    public void A_completed_level_does_not_fail_when_the_time_runs_out()
    {
        Level scene = Scene(1, 1);
        // Play gets 60 s and stops on the Next screen. Another 70 s, past the timer's end, brings
        // no failure screen and no Heyzap output.
        Play(scene, 60f, () => scene.Next.activeSelf);

        Seconds(70f);

        Assert.True(scene.Next.activeSelf);
        Assert.False(scene.LevelFailed.activeSelf);
        Assert.Equal(0, Printed("Heyzap"));
    }

    [Fact]
    public void A_wrong_target_shows_the_panel_and_fails_the_level_and_WrongShoot_hides_the_panel()
    {
        Level scene = Scene(1, 1);
        Host.Step(1f / 60f);

        Shoot(scene, "Wrong1Body");
        Host.Step(1f / 60f);

        Assert.True(shoot.Wrong1);
        Assert.Null(Tagged("Wrong1off"));
        Assert.Equal(1, levels.counter);
        Assert.Equal(3, levels.Deer);
        Assert.True(scene.Panel.activeSelf);
        Assert.True(scene.LevelFailed.activeSelf);
        // WrongShoot hides the panel within a second, and the ad is printed exactly once.
        scene.Timer.WrongShoot();
        Seconds(1f);
        Assert.False(scene.Panel.activeSelf);
        Assert.Equal(1, Printed("Heyzap"));
    }
}
