using UnityEngine;
using Xunit;

public class LevelsTests : GameTest
{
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
}
