/*
 * Builds the game scene through Scene and steps frames to check what the level script spawns,
 * counts and saves. Completion comes either from the scripted player in Play or from setting the
 * static levels.counter directly. PlayerPrefs, Physics.gravity, Host.LoadedLevel and the printed
 * ad lines are then read back.
 */
using UnityEngine;
using Xunit;

public class LevelsTests : GameTest
{
    /// <summary>
    /// Each row gives the set, the level, the expected animal count and the gravity. Level 1 gives
    /// 3 animals and levels 2 to 5 give twice the level. Sets 2, 3 and 6 use -0.5 gravity, while
    /// sets 1, 4 and 5 use -6.
    /// </summary>
    [Theory]
    [InlineData(1, 1, 3, -6f)]
    [InlineData(2, 2, 4, -0.5f)]
    [InlineData(3, 3, 6, -0.5f)]
    [InlineData(4, 4, 8, -6f)]
    [InlineData(5, 5, 10, -6f)]
    [InlineData(6, 4, 8, -0.5f)]
    public void Start_spawns_the_levels_animals_and_the_wrong_pair_and_sets_Deer_and_gravity(int beer, int level, int animals, float gravity)
    {
        Scene(beer, level);
        Host.Step(1f / 60f);

        Assert.Equal(animals, levels.Deer);
        for (int n = 1; n <= 10; n++) Assert.Equal(n <= animals, Tagged("Bird" + n) != null);
        Assert.NotNull(Tagged("Wrong1"));
        Assert.NotNull(Tagged("Wrong2"));
        Assert.Equal(gravity, Physics.gravity.y);
    }

    [Fact]
    public void An_unknown_set_spawns_nothing_and_leaves_gravity()
    {
        Scene(0, 1);
        Host.Step(1f / 60f);

        Assert.Null(Tagged("Bird1"));
        Assert.Null(Tagged("Wrong1"));
        Assert.Equal(-9.81f, Physics.gravity.y);
    }

    [Fact]
    public void Shooting_every_animal_completes_the_level_with_one_ad_the_next_level_saved_and_Next_shown()
    {
        Level scene = Scene(2, 1);
        Host.Step(1f / 60f);
        // The count is shown after three spaces as two digits.
        Assert.Equal("   03", scene.Levels.DeerLeft.text);
        Assert.False(scene.Next.activeSelf);

        Play(scene, 30f, () => scene.Next.activeSelf);
        // Three more seconds with the level complete must still leave only one ad printed.
        Seconds(3f);

        Assert.True(scene.Next.activeSelf);
        Assert.Equal("   00", scene.Levels.DeerLeft.text);
        Assert.Equal(1, Printed("Unity Ads: ad shown"));
        Assert.Equal(2, PlayerPrefs.GetInt("levelnumb"));
        Assert.Equal(2, PlayerPrefs.GetInt("L2_unlockss22"));
    }

    [Fact]
    public void Completion_needs_the_target_count_for_more_than_two_and_a_half_seconds()
    {
        Level scene = Scene(1, 2);
        Host.Step(1f / 60f);

        // Five animals on a four-animal level never completes the level. The time spent at 5 does
        // not count either: after the switch to 4, completion still takes between 2.4 and 2.6 s.
        levels.counter = 5;
        Seconds(3f);
        Assert.False(scene.Next.activeSelf);

        levels.counter = 4;
        Seconds(2.4f);
        Assert.False(scene.Next.activeSelf);
        Seconds(0.2f);
        Assert.True(scene.Next.activeSelf);
        Assert.Equal(3, PlayerPrefs.GetInt("L3_unlockss22"));
    }

    [Fact]
    public void The_last_level_goes_home_without_an_unlock_and_keeps_levelnumb()
    {
        Level scene = Scene(3, 5);
        Host.Step(1f / 60f);

        levels.counter = 10;
        Seconds(2.6f);

        Assert.Equal(0, Host.LoadedLevel);
        Assert.True(scene.Levels == null);
        Assert.Equal(1, Printed("Unity Ads: ad shown"));
        Assert.Equal(5, PlayerPrefs.GetInt("levelnumb"));
    }

    [Fact]
    public void Escape_goes_home()
    {
        Scene(1, 1);
        Host.Step(1f / 60f);

        Host.Press(KeyCode.Escape);
        Host.Step(1f / 60f);

        Assert.Equal(0, Host.LoadedLevel);
    }
}
