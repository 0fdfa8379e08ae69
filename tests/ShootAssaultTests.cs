using UnityEngine;
using Xunit;

public class ShootAssaultTests : GameTest
{
    static void Shoot(Level scene, int animal)
    {
        scene.Pos.LookAt(Tagged("Bird" + animal + "Body").transform.position);
        scene.TouchButton();
        Host.Step(1f / 60f);
    }

    [Fact]
    public void A_hit_on_the_fifth_animal_hides_Birdoff5_and_counts()
    {
        Level scene = Scene(1, 3, "assault");
        Host.Step(1f / 60f);

        Shoot(scene, 5);

        Assert.Null(Tagged("Birdoff5"));
        Assert.Equal(1, levels.counter);
        Assert.Equal(5, levels.Deer);
    }
}
