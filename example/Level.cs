// The engine's part for scene 2, not game code: builds the objects that the level's scene holds, with
// the game's own scripts on the engine stand-in. The example plays it; the tests build their scenes here.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Level
{
    public levels Levels;
    public TimerScript Timer;
    public GameObject Next, LevelFailed, Panel;
    /// <summary>The rifle's script: shoot, shootAssault or shootFeature.</summary>
    public MonoBehaviour Rifle;
    public Transform Pos;
    public GameObject Gun;
    /// <summary>The rifle's touch button (OnButtonControl).</summary>
    public Action TouchButton;

    /// <summary>Scene 2 with the rifle named: sniper, assault or feature.</summary>
    public static Level Build(string rifle)
    {
        var level = new Level();
        new GameObject("AdsManager").AddComponent<AdsManager>();

        level.Levels = new GameObject("LevelManager").AddComponent<levels>();
        for (int i = 0; i < 10; i++)
        {
            GameObject animal = Animal("Bird" + (i + 1), "Birdoff" + (i + 1));
            foreach (string family in new[] { "prefab", "Eprefab", "Cprefab", "Oprefab", "Sprefab", "SEprefab" })
                Fill(level.Levels, family + (i == 0 ? "" : i.ToString()), animal);
        }
        level.Levels.Wrong1 = Animal("Wrong1", "Wrong1off");
        level.Levels.Wrong2 = Animal("Wrong2", "Wrong2off");
        level.Levels.DeerLeft = new GameObject("DeerLeft").AddComponent<Text>();
        level.Levels.Next = level.Next = new GameObject("Next");

        var timer = new GameObject("Timer");
        timer.AddComponent<Text>();
        level.Timer = timer.AddComponent<TimerScript>();
        level.Timer.LevelFailed = level.LevelFailed = new GameObject("LevelFailed");
        level.Timer.Panel = level.Panel = new GameObject("Panel");
        level.Timer.HeyZap = new GameObject("HeyZap");

        var player = new GameObject("Rifle");
        player.transform.position = new Vector3(348f, 8f, 585f);
        player.AddComponent<Animator>();
        player.AddComponent<AudioSource>();
        level.Pos = Part(player, "pos", new Vector3(0f, 0f, 0.5f)).transform;
        level.Gun = Part(player, "Gun", new Vector3(0.2f, -0.2f, 0.3f));
        level.Gun.AddComponent<REcoilScript>().enabled = false;
        GameObject bullet = Host.Prefab("Bullet");
        bullet.AddComponent<Collider>().radius = 0.05f;
        bullet.AddComponent<Movement>();
        bullet.AddComponent<TestDamage>();
        GameObject effect = Host.Prefab("HitEffect");
        effect.tag = "HitEffect";
        effect.AddComponent<TestDamage>();

        level.Rifle = rifle == "assault" ? player.AddComponent<shootAssault>()
            : rifle == "feature" ? (MonoBehaviour)player.AddComponent<shootFeature>() : player.AddComponent<shoot>();
        Fill(level.Rifle, "pos", level.Pos);
        Fill(level.Rifle, "recOil1", level.Gun);
        Fill(level.Rifle, "Child", Part(player, "Scope", Vector3.zero));
        Fill(level.Rifle, "projectile", bullet.AddComponent<Rigidbody>());
        Fill(level.Rifle, "speed", 20000f);
        Fill(level.Rifle, "damages", 100f);
        Fill(level.Rifle, "affect", effect);
        foreach (string shown in new[] { "zo", "TempCam", "CharCam", "BloodAffect" })
            Fill(level.Rifle, shown, Part(player, shown, Vector3.zero));
        level.TouchButton = (Action)Delegate.CreateDelegate(typeof(Action), level.Rifle, "OnButtonControl");
        return level;
    }

    /// <summary>The player: aims pos at the first live animal body that the crosshair reaches unhidden, and touches the fire button.</summary>
    public void AimAndShoot()
    {
        for (int n = 1; n <= 10; n++)
        {
            GameObject body = GameObject.FindGameObjectWithTag("Bird" + n + "Body");
            if (body == null || GameObject.FindGameObjectWithTag("Birdoff" + n) == null) continue;
            Pos.LookAt(body.transform.position);
            if (Physics.Raycast(new Ray(Pos.position, Pos.forward), out RaycastHit hit, 10000f) && hit.collider.gameObject == body)
            {
                TouchButton();
                return;
            }
        }
    }

    /// <summary>
    /// An animal prefab: tagged, with PathFollowerr, Animator and Rigidbody, a short waypoint path,
    /// a child tagged offTag (what a hit hides) and a child body collider tagged tag + "Body".
    /// </summary>
    static GameObject Animal(string tag, string offTag)
    {
        GameObject animal = Host.Prefab(tag);
        animal.tag = tag;
        animal.AddComponent<Animator>();
        animal.AddComponent<Rigidbody>().useGravity = false;
        Part(animal, offTag, Vector3.zero);
        Part(animal, tag + "Body", new Vector3(0f, 0.5f, 0f)).AddComponent<Collider>().radius = 0.3f;
        var follower = animal.AddComponent<PathFollowerr>();
        follower.MaxHealth = 100f;
        follower.speed = 2f;
        follower.path = new[] {
            Part(animal, "Waypoint", Vector3.zero).transform,
            Part(animal, "Waypoint", new Vector3(2f, 0f, 1f)).transform,
            Part(animal, "Waypoint", new Vector3(1f, 0f, -1.5f)).transform };
        animal.AddComponent<LoosePath>();
        return animal;
    }

    static GameObject Part(GameObject parent, string tag, Vector3 offset)
    {
        var part = new GameObject(tag) { tag = tag };
        part.transform.SetParent(parent.transform);
        part.transform.localPosition = offset;
        return part;
    }

    /// <summary>Sets a script's field by name where it has one, as the editor's inspector would.</summary>
    static void Fill(object script, string field, object value)
    {
        script.GetType().GetField(field)?.SetValue(script, value);
    }
}

/// <summary>Scene set-up, not game code: sets a spawned animal's waypoints loose where they stand, so the path stays put while the animal walks it.</summary>
public class LoosePath : MonoBehaviour
{
    void Awake()
    {
        foreach (Transform point in GetComponent<PathFollowerr>().path) point.SetParent(null);
    }
}
