using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh launch of the game: an empty scene, no saved preferences, the
/// scripts' statics at their start values, and the printed lines caught.
/// </summary>
public abstract class GameTest
{
    readonly StringWriter printed = new StringWriter();

    protected GameTest()
    {
        Host.Reset();
        foreach (Type type in typeof(levels).Assembly.GetTypes())
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsLiteral && !field.IsInitOnly)
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        Console.SetOut(printed);
    }

    /// <summary>Scene 2 as the example builds it, after the menus saved the set and the level.</summary>
    protected static Level Scene(int beer, int level, string rifle = "sniper")
    {
        PlayerPrefs.SetInt("Beer", beer);
        PlayerPrefs.SetInt("levelnumb", level);
        return Level.Build(rifle);
    }

    protected static void Seconds(float seconds)
    {
        for (float t = 0f; t < seconds - 1e-4f; t += 1f / 60f) Host.Step(1f / 60f);
    }

    /// <summary>Aims the rifle at the tagged object and touches the fire button; the shot goes off in the frame stepped.</summary>
    protected static void Shoot(Level scene, string tag)
    {
        scene.Pos.LookAt(Tagged(tag).transform.position);
        scene.TouchButton();
        Host.Step(1f / 60f);
    }

    /// <summary>The player of the example, for at most the given seconds or until done says so.</summary>
    protected static void Play(Level scene, float seconds, System.Func<bool> done)
    {
        float t = 0f;
        do
        {
            scene.AimAndShoot();
            Host.Step(1f / 60f);
            t += 1f / 60f;
        } while (t < seconds && !done());
    }

    protected static GameObject Tagged(string tag) { return GameObject.FindGameObjectWithTag(tag); }

    /// <summary>How many printed lines hold the text, as ads print through Debug.Log.</summary>
    protected int Printed(string text)
    {
        int count = 0;
        foreach (string line in printed.ToString().Split('\n'))
            if (line.Contains(text)) count++;
        return count;
    }
}
