/*
 * Runs the animal scripts through 1/60 s frames using the GameTest helpers, with each test
 * starting from the fresh state set up by the base constructor. Scene tests build the level and
 * step one frame so that spawning has run before tagged objects are looked up. The other tests put
 * a single script on a bare GameObject and watch its position, printed lines, statics or
 * destruction over simulated seconds.
 */
using UnityEngine;
using Xunit;

public class AnimalTests : GameTest
{
    [Fact]
    public void Walking_animals_follow_their_path_and_every_animal_flees_after_a_shot()
    {
        Level scene = Scene(1, 3);
        Host.Step(1f / 60f);
        Vector3 standing = Tagged("Bird1").transform.position;
        Vector3 walking = Tagged("Bird2").transform.position;

        Seconds(1f);
        Assert.Equal(standing, Tagged("Bird1").transform.position);
        Assert.NotEqual(walking, Tagged("Bird2").transform.position);

        Shoot(scene, "Bird3Body");
        Seconds(1f);
        Assert.NotEqual(standing, Tagged("Bird1").transform.position);
    }

    [Fact]
    public void Damage_past_zero_kills_the_animal_and_lets_it_fall()
    {
        Scene(1, 1);
        Host.Step(1f / 60f);
        var animal = Tagged("Bird1").GetComponent<PathFollowerr>();

        // Damage returns the health left without clamping it. After 50, the animal is still alive;
        // a further 70 returns -20, which fits a starting health of 100. The clamp to 0 only
        // appears after the next frame.
        animal.Damage(50f);
        Host.Step(1f / 60f);
        Assert.False(animal.GetComponent<Animator>().GetBool("DeathDuck"));
        Assert.Equal(-20f, animal.Damage(70f));
        Host.Step(1f / 60f);
        Assert.Equal(0f, animal.CurrentHealth);
        Host.Step(1f / 60f);
        float height = animal.transform.position.y;
        Seconds(1f);

        Assert.True(animal.GetComponent<Animator>().GetBool("DeathDuck"));
        Assert.True(PathFollowerr.kil);
        // From rest, the set-1 gravity of -6 would drop the animal 6·(1/60)²·60·61/2 ≈ 3.05 over
        // 60 frames, because velocity is updated before position. That is well past the 1 unit
        // asserted.
        Assert.True(animal.transform.position.y < height - 1f);
    }

    [Fact]
    public void Touching_the_player_takes_the_players_one_health_once()
    {
        Scene(1, 2);
        Host.Step(1f / 60f);
        Assert.Equal(1f, PathFollowerr.PlayerHealth);
        var player = new GameObject("Player") { tag = "FPSCollide" };
        player.AddComponent<Collider>();

        // No frame has placed this collider yet, so the next Simulate records this spot as its
        // last position. The contact sweep therefore starts here rather than at the origin.
        player.transform.position = Tagged("Bird1Body").transform.position;
        Host.Step(1f / 60f);
        Assert.Equal(0f, PathFollowerr.PlayerHealth);
        Assert.True(PathFollowerr.MensDeath);
        player.transform.position = Tagged("Bird3Body").transform.position;
        Host.Step(1f / 60f);

        Assert.Equal(0f, PathFollowerr.PlayerHealth);
    }

    static Transform Point(float x, float y, float z)
    {
        var point = new GameObject("Waypoint");
        point.transform.position = new Vector3(x, y, z);
        return point.transform;
    }

    [Fact]
    public void A_stag_turns_toward_its_waypoint_waits_there_moves_on_and_loops()
    {
        var turning = new GameObject("Stag").AddComponent<StagWaypoints>();
        turning._wayPoints = new[] { Point(10f, 5f, 0f) };
        var waiting = new GameObject("Stag").AddComponent<StagWaypoints>();
        waiting._wayPoints = new[] { Point(1f, 0f, 0f), Point(0f, 0f, 1f) };
        waiting.pauseDuration = 0.5f;

        Seconds(0.4f);
        Assert.Equal(0, Printed("increasing waypoint"));
        Seconds(0.2f);
        Assert.Equal(1, Printed("increasing waypoint"));
        Seconds(0.6f);
        Assert.Equal(2, Printed("increasing waypoint"));
        Seconds(0.6f);
        Assert.Equal(3, Printed("increasing waypoint"));

        // Two decimal places allow an error under 0.005, so the stag must face straight along x
        // even though the waypoint is 5 units up. Aiming fully at (10,5,0) would give forward.x ≈
        // 0.894.
        Assert.Equal(1f, turning.transform.forward.x, 2);
        Assert.Equal(Vector3.zero, turning.transform.position);
    }

    [Fact]
    public void A_follower_moves_toward_its_target_at_its_speed_and_stops_there()
    {
        var target = new GameObject("Target");
        target.transform.position = new Vector3(10f, 0f, 0f);
        var follower = new GameObject("Follower").AddComponent<follow>();
        follower.temp = target;
        follower.speed = 2f;

        Seconds(1f);
        // 60 frames at speed 2 cover 60·2/60 = 2. Another 5 s would reach 12 if the follower did
        // not stop at the target's 10.
        Assert.Equal(2f, follower.transform.position.x, 3);
        Seconds(5f);
        Assert.Equal(10f, follower.transform.position.x, 3);
    }

    [Fact]
    public void TestDamage_removes_its_object_after_four_seconds()
    {
        var effect = new GameObject("Effect");
        effect.AddComponent<TestDamage>();

        Seconds(3.9f);
        Assert.True(effect != null);
        Seconds(0.2f);
        Assert.True(effect == null);
    }
}
