// Plays one level of scene 2 on the engine stand-in as a player would, and prints what the
// screen shows. dotnet run --project example -- BEER LEVEL RIFLE (1-6, 1-5, sniper|assault|feature).
using System;
using System.Collections.Generic;
using UnityEngine;

// Arguments are positional and fall back to 1, 1 and sniper; int.Parse throws on a non-number, so
// passing only 3 plays animal set 3, level 1, sniper.
int beer = args.Length > 0 ? int.Parse(args[0]) : 1;
int levelNumber = args.Length > 1 ? int.Parse(args[1]) : 1;
string rifle = args.Length > 2 ? args[2] : "sniper";

// What the menus would have saved.
PlayerPrefs.SetInt("Beer", beer);
// Save writes every pref to playerprefs.txt in the working folder, where a later run reads them
// back.
PlayerPrefs.SetInt("levelnumb", levelNumber);
PlayerPrefs.Save();
Console.WriteLine("Animal set " + beer + ", level " + levelNumber + ", " + rifle + " rifle");
Level scene = Level.Build(rifle);

// Caps play at 12000 frames of 1/60 s, or 200 seconds; if time runs out, no outcome line is
// printed.
for (int frame = 1; frame <= 60 * 200; frame++)
{
    scene.AimAndShoot();
    Host.Step(1f / 60f);
    bool home = Host.LoadedLevel == 0, done = home || scene.Next.activeSelf || scene.LevelFailed.activeSelf;
    // Prints about once per simulated second, and again on the frame that ends play.
    if (frame % 60 == 0 || done) Screen();
    if (home) Console.WriteLine("Outcome: level " + levelNumber + " completed, back home (level 0)");
    else if (scene.Next.activeSelf)
    {
        // GetInt gives 0 for an unset key; with next 2 this reads L2_unlockss22.
        int next = PlayerPrefs.GetInt("levelnumb");
        Console.WriteLine("Outcome: level " + levelNumber + " completed, Next shown; saved levelnumb " + next
            + ", L" + next + "_unlockss22 " + PlayerPrefs.GetInt("L" + next + "_unlockss22"));
    }
    else if (scene.LevelFailed.activeSelf) Console.WriteLine("Outcome: LevelFailed");
    if (done) break;
}

void Screen()
{
    var panels = new List<string>();
    foreach (GameObject panel in new[] { scene.Next, scene.LevelFailed, scene.Panel })
        if (panel && panel.activeSelf) panels.Add(panel.name);
    Console.WriteLine("[screen " + Time.time.ToString("0") + "s] Deer left:" + scene.Levels.DeerLeft.text
        + " | time " + scene.Timer.CounterText.text + " | panels: " + (panels.Count > 0 ? string.Join(", ", panels) : "none"));
}
