/*
 * Drives the sniper, assault and feature rifle scripts through scenes built by the shared test
 * base. Shots are aimed with Shoot or the Fire button, and time is advanced with Host.Step and
 * Seconds. Most checks read static state on the rifle classes and on levels, so each test builds a
 * fresh Scene and steps one frame before firing. The tests cover what a hit changes, the cooldown
 * between shots, wrong targets failing the level, health targets, a player with no health, and the
 * SlowScen slow-motion window.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RifleTests : GameTest
{
    [Fact]
    public void A_sniper_hit_kills_the_animal_counts_it_bleeds_and_recoils()
    {
        Level scene = Scene(2, 1);
        Host.Step(1f / 60f);
        GameObject animal = Tagged("Bird1");
        // The rest position is read after the first frame, so the recoil checks compare against
        // where the gun settled.
        Vector3 rest = scene.Gun.transform.localPosition;

        Shoot(scene, "Bird1Body");

        // One hit on Bird1Body in animal set 2 changes several static values at once: the duck
        // kill flag, levels.Deer to 2 and the counter to 1, and it removes the object tagged
        // Birdoff1.
        Assert.True(shoot.KillDuck);
        Assert.Equal(2, levels.Deer);
        Assert.Equal(1, levels.counter);
        Assert.Null(Tagged("Birdoff1"));
        Assert.True(scene.Gun.GetComponent<REcoilScript>().enabled);
        // Recoil is timed: by 0.2 s the gun has moved back along local z, and by 0.4 s the recoil
        // component has switched itself off and the gun is exactly at rest again.
        Seconds(0.2f);
        Assert.True(scene.Gun.transform.localPosition.z < rest.z);
        Assert.True(animal.GetComponent<Animator>().GetBool("DeathDuck"));
        Assert.True(((shoot)scene.Rifle).zo.activeSelf);
        Seconds(0.2f);
        Assert.False(scene.Gun.GetComponent<REcoilScript>().enabled);
        Assert.Equal(rest, scene.Gun.transform.localPosition);
        // At 2.6 s after the shot the animal has been destroyed; Unity's overloaded == makes a
        // destroyed object equal null, which Assert.Null would not see.
        Seconds(2.2f);
        Assert.True(animal == null);
    }

    [Fact]
    public void The_sniper_fires_once_in_three_seconds_by_touch_or_the_Fire_button()
    {
        Level scene = Scene(1, 3);
        Host.Step(1f / 60f);
        // Cooldown trace: the shot at about t=0 lands, and the touch shot and Fire press at 2.5 s
        // are both refused, so the counter stays 1. At 3.0 s the Fire press counts the second hit.
        Shoot(scene, "Bird1Body");
        Seconds(2.5f);

        Shoot(scene, "Bird3Body");
        Host.PressButton("Fire");
        Host.Step(1f / 60f);
        Assert.Equal(1, levels.counter);

        Seconds(0.5f);
        // Pos is turned toward Bird3Body so that the Fire press aims at it.
        scene.Pos.LookAt(Tagged("Bird3Body").transform.position);
        Host.PressButton("Fire");
        Host.Step(1f / 60f);
        Assert.Equal(2, levels.counter);
    }

    [Fact]
    public void Assault_hits_raise_its_kill_flag_and_it_fires_again_after_0_8_seconds()
    {
        Level scene = Scene(2, 1, "assault");
        Host.Step(1f / 60f);

        Shoot(scene, "Bird1Body");
        Assert.True(shootAssault.KillWolf);
        Assert.Null(Tagged("Birdoff1"));
        // The assault cooldown lies between 0.5 s and 0.8 s: the shot at 0.5 s leaves the counter
        // at 1, and the one at 0.8 s makes it 2.
        Seconds(0.5f);
        Shoot(scene, "Bird2Body");
        Assert.Equal(1, levels.counter);
        Seconds(0.3f);
        Shoot(scene, "Bird2Body");
        Assert.Equal(2, levels.counter);
    }

    [Fact]
    public void The_assault_rifle_shows_blood_once_the_player_has_no_health()
    {
        Level scene = Scene(1, 1, "assault");
        Host.Step(1f / 60f);
        GameObject blood = ((shootAssault)scene.Rifle).BloodAffect;
        Assert.False(blood.activeSelf);

        // BloodAffect is shown on the next frame after PlayerHealth reaches 0, without any shot.
        PathFollowerr.PlayerHealth = 0;
        Host.Step(1f / 60f);

        Assert.True(blood.activeSelf);
    }

    [Fact]
    public void A_hit_on_the_fifth_animal_hides_Birdoff5_and_counts()
    {
        Level scene = Scene(1, 3, "assault");
        Host.Step(1f / 60f);

        Shoot(scene, "Bird5Body");

        Assert.Null(Tagged("Birdoff5"));
        Assert.Equal(1, levels.counter);
        Assert.Equal(5, levels.Deer);
    }

    [Fact]
    public void Feature_hits_raise_its_kill_flag_and_a_wrong_target_fails_the_level()
    {
        Level scene = Scene(6, 1, "feature");
        Host.Step(1f / 60f);

        Shoot(scene, "Bird2Body");
        Assert.True(shootFeature.KillSeagull);
        Assert.Equal(2, levels.Deer);
        // Waiting 3.1 s after the first hit lets the next feature shot through.
        Seconds(3.1f);
        Shoot(scene, "Wrong2Body");
        Host.Step(1f / 60f);

        // A wrong target still counts as a hit (counter 2) but leaves levels.Deer at 2. It raises
        // FeatureWrong, removes Wrong2off and opens both the panel and the level-failed screen.
        Assert.True(shootFeature.FeatureWrong);
        Assert.Null(Tagged("Wrong2off"));
        Assert.Equal(2, levels.counter);
        Assert.Equal(2, levels.Deer);
        Assert.True(scene.Panel.activeSelf);
        Assert.True(scene.LevelFailed.activeSelf);
    }

    [Theory]
    [InlineData("sniper", 1, "KillEagle")]
    [InlineData("sniper", 2, "KillDuck")]
    [InlineData("sniper", 3, "KillSparrow")]
    [InlineData("sniper", 4, "KillCrow")]
    [InlineData("sniper", 5, "KillOwl")]
    [InlineData("sniper", 6, "KillSeagull")]
    [InlineData("assault", 1, "KillBeer")]
    [InlineData("assault", 2, "KillWolf")]
    [InlineData("assault", 3, "Kill")]
    [InlineData("assault", 4, "Kill")]
    [InlineData("assault", 5, null)]
    [InlineData("feature", 1, "KillEagle")]
    [InlineData("feature", 2, "KillDuck")]
    [InlineData("feature", 3, "KillSparrow")]
    [InlineData("feature", 4, "KillCrow")]
    [InlineData("feature", 5, "KillOwl")]
    [InlineData("feature", 6, "KillSeagull")]
    public void Each_animal_set_raises_its_own_kill_flag(string rifle, int beer, string flag)
    {
        // The first Scene argument picks the animal set, and the same Bird1Body hit should raise
        // exactly the expected kill flag, or none for assault set 5.
        Level scene = Scene(beer, 1, rifle);
        Host.Step(1f / 60f);

        Shoot(scene, "Bird1Body");
        Seconds(0.5f);

        // Gathers every public static field whose name starts with Kill and whose value is true,
        // casting each to bool. Comparing the whole array also catches a second raised flag.
        string[] raised = scene.Rifle.GetType().GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name.StartsWith("Kill") && (bool)f.GetValue(null)).Select(f => f.Name).ToArray();
        Assert.Equal(flag == null ? new string[0] : new[] { flag }, raised);
        Assert.Equal(1, levels.counter);
    }

    [Theory]
    [InlineData("sniper")]
    [InlineData("assault")]
    [InlineData("feature")]
    public void A_health_target_gets_the_effect_turned_to_its_surface_and_counts_nothing(string rifle)
    {
        Level scene = Scene(1, 1, rifle);
        Host.Step(1f / 60f);
        var crate = new GameObject("Crate") { tag = "Health" };
        // The crate sits 5 units along +z from Pos, so its near face points along -z. An effect
        // aligned to that surface has its up axis at (0, 0, -1), checked to three decimals.
        crate.transform.position = scene.Pos.position + new Vector3(0f, 0f, 5f);
        crate.AddComponent<Collider>();

        Shoot(scene, "Health");

        Vector3 up = Tagged("HitEffect").transform.rotation * Vector3.up;
        Assert.Equal(-1f, up.z, 3);
        Assert.Equal(0, levels.counter);
    }

    [Theory]
    [InlineData("sniper")]
    [InlineData("assault")]
    [InlineData("feature")]
    public void No_rifle_fires_once_the_player_has_no_health(string rifle)
    {
        Level scene = Scene(1, 1, rifle);
        Host.Step(1f / 60f);

        // With PlayerHealth at 0, neither the touch shot nor the Fire press registers: the counter
        // stays 0 and Birdoff1 remains.
        PathFollowerr.PlayerHealth = 0;
        Shoot(scene, "Bird1Body");
        Host.PressButton("Fire");
        Host.Step(1f / 60f);

        Assert.Equal(0, levels.counter);
        Assert.NotNull(Tagged("Birdoff1"));
    }

    [Fact]
    public void SlowScen_slows_time_to_a_tenth_for_about_half_a_scaled_second()
    {
        Scene(1, 1);
        Host.Step(1f / 60f);

        // Trace: timeScale drops to 0.1 on the next frame. After 4.4 more seconds (0.44 scaled) it
        // is still 0.1, and after 5.0 seconds (0.5 scaled) it is back to 1 with SlowScen cleared.
        shoot.SlowScen = true;
        Host.Step(1f / 60f);
        Assert.Equal(0.1f, Time.timeScale);
        Seconds(4.4f);
        Assert.Equal(0.1f, Time.timeScale);
        Seconds(0.6f);

        Assert.Equal(1f, Time.timeScale);
        Assert.False(shoot.SlowScen);
    }
}
