/*
 * Checks that the scenery and sniper-texture scripts re-read saved preferences every frame. Each
 * step sets a value, runs one 1/60 s frame with Host.Step, then checks which scenery object is
 * active or which texture the renderer holds.
 */
using UnityEngine;
using Xunit;

public class LookTests : GameTest
{
    [Fact]
    public void The_scenery_follows_the_animal_set()
    {
        var scenery = new GameObject("Scenery").AddComponent<SceneSelection>();
        scenery.Desert = new GameObject("Desert");
        scenery.Jungle = new GameObject("Jungle");

        PlayerPrefs.SetInt("Beer", 3);
        Host.Step(1f / 60f);
        Assert.True(scenery.Jungle.activeSelf);
        Assert.False(scenery.Desert.activeSelf);
        PlayerPrefs.SetInt("Beer", 4);
        Host.Step(1f / 60f);
        Assert.True(scenery.Desert.activeSelf);
        Assert.False(scenery.Jungle.activeSelf);
        // Beer 0 is expected to show Desert, the same as 4.
        PlayerPrefs.SetInt("Beer", 0);
        Host.Step(1f / 60f);
        Assert.True(scenery.Desert.activeSelf);
        Assert.False(scenery.Jungle.activeSelf);
    }

    [Fact]
    public void The_sniper_texture_follows_the_saved_choice()
    {
        var rifle = new GameObject("Sniper");
        Renderer look = rifle.AddComponent<Renderer>();
        var choice = rifle.AddComponent<SniperTexture>();
        // Two separate textures let Assert.Same tell which one was assigned.
        choice.Texture1 = new Texture();
        choice.Texture2 = new Texture();

        PlayerPrefs.SetInt("Sniper", 2);
        Host.Step(1f / 60f);
        Assert.Same(choice.Texture2, look.material.mainTexture);
        PlayerPrefs.SetInt("Sniper", 1);
        Host.Step(1f / 60f);
        Assert.Same(choice.Texture1, look.material.mainTexture);
        // Sniper 3 matches neither branch of SniperTexture.Update, so Texture1 from the frame
        // before stays.
        PlayerPrefs.SetInt("Sniper", 3);
        Host.Step(1f / 60f);
        Assert.Same(choice.Texture1, look.material.mainTexture);
    }
}
