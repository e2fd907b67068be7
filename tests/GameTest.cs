using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ChartboostSDK;
using Heyzap;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine is static, as Unity is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game anew, as the player does: no saved PlayerPrefs, no level chosen, no ad
/// ready, build index 0 loaded; the ad lines the stand-ins write are kept in output.
/// </summary>
public abstract class GameTest
{
    protected readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        foreach (var flag in typeof(levelselaction).GetFields(BindingFlags.Public | BindingFlags.Static)) flag.SetValue(null, false);
        levelcompelet.fail = levelcompelet.complete = timer.timerFlag = false;
        timer.timeLeft = 0;
        HeyzapAds.started = HZInterstitialAd.ready = HZVideoAd.ready = HZIncentivizedAd.ready = false;
        Chartboost.cached.Clear();
        Time.timeScale = 1;
        Engine.quit = false;
        Console.SetOut(output);
        Program.Start();
    }

    /// <summary>Types the commands into the player, one after another.</summary>
    protected static void Run(params string[] commands)
    {
        foreach (var command in commands) Assert.DoesNotContain("not a button", Program.Command(command));
    }

    protected static void Open(string scene)
    {
        Engine.Load(Array.FindIndex(Engine.buildList, s => s.name == scene));
    }

    /// <summary>From the loading screen through the menu and level select into scene1, just started.</summary>
    protected static void PlayLevel(int level)
    {
        Run("wait 6", "selectionmode", "level" + level, "wait 3");
        Assert.Equal("scene1", Engine.sceneName);
    }

    protected static GameObject Find(string name) { return Engine.objects.First(o => o.name == name); }

    protected static bool Shown(string name) { return Find(name).activeSelf; }

    protected static string Text(string name) { return Find(name).GetComponent<Text>().text; }

    protected int Shows(string ad) { return output.ToString().Split('\n').Count(line => line.StartsWith(ad)); }
}
