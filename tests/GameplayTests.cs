/*
 * Plays the game through Program.Command as typed commands would, then reads the engine's object
 * list, PlayerPrefs and the captured console lines to check each screen and rule. Program.Command
 * turns every wait into whole 1/60 s frames, so the seconds in these tests mark frame counts: wait
 * 0.5 is 30 frames and wait 0.02 rounds to 1. A button or hit runs one frame, and a scene load
 * asked for in it has happened by the time Run returns.
 */
using System;
using System.Linq;
using Heyzap;
using UnityEngine;
using Xunit;

/// <summary>One test for each thing the game does, played through the player as a user plays it.</summary>
public class GameplayTests : GameTest
{
    [Fact]
    public void LoadingScreenSpinsThenLoadsTheMainMenuAfterSixSeconds()
    {
        // 30 frames; the assertion expects the up axis to have been carried onto x by then.
        Run("wait 0.5");
        Assert.Equal(1f, (Find("LoadinBg").transform.rotation * new Vector3(0, 1, 0)).x, 3);
        // 324 more frames, 354 in all (5.9 s), and it is still loading; the next 6 frames reach
        // 360, the 6-second mark, and the load requested then runs at the end of that frame.
        Run("wait 5.4");
        Assert.Equal("loading", Engine.sceneName);
        Run("wait 0.1");
        Assert.Equal("manuscene", Engine.sceneName);
    }

    [Fact]
    public void MainMenuStartsHeyzapAndItsButtonsOpenPanelsScenesAndPages()
    {
        // Open loads without running a frame, so each Run below runs Start and then the button
        // within one frame.
        Open("manuscene");
        Run("Play");
        Assert.True(HeyzapAds.started);
        Assert.True(Shown("modeselection"));
        Run("Exit");
        Assert.True(Shown("Exitpanel"));
        Run("No", "More", "Rateus");
        Assert.False(Shown("Exitpanel"));
        Assert.Contains("OpenURL: https://play.google.com/store/apps/developer?id=Solreren", output.ToString());
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.racer", output.ToString());
        Run("Yes");
        Assert.True(Engine.quit);
        // Each pass reopens the menu, since a button that loads a scene has left it by the end of
        // its frame.
        foreach (var (button, scene) in new[] { ("freemode", "sceneFre"), ("selectionmode", "levelselction"), ("Next", "levelselction") })
        {
            Open("manuscene");
            Run(button);
            Assert.Equal(scene, Engine.sceneName);
        }
    }

    [Fact]
    public void MusicFollowsTheSavedValueKeepsItAcrossScenesAndLeavesAnyOtherValueAlone()
    {
        Open("manuscene");
        Run("wait 0.1");
        var sound = Find("sound").GetComponent<AudioSource>();
        // The constructor deletes PlayerPrefs, so this 1 was stored by the menu's own first
        // frames.
        Assert.Equal(1, PlayerPrefs.GetInt("music"));
        Assert.False(sound.mute);
        Assert.True(Shown("muteButton"));
        Assert.False(Shown("unMuteButton"));
        // A value other than 0 or 1 written behind the game leaves sound and buttons as they were
        // after 6 frames.
        PlayerPrefs.SetInt("music", 2);
        Run("wait 0.1");
        Assert.False(sound.mute);
        Assert.True(Shown("muteButton"));
        Run("MuteMusic");
        // Reopening rebuilds every object, so the AudioSource is looked up again; the muted state
        // returns from the saved 0.
        Open("manuscene");
        Run("wait 0.1");
        sound = Find("sound").GetComponent<AudioSource>();
        Assert.Equal(0, PlayerPrefs.GetInt("music"));
        Assert.True(sound.mute);
        Assert.True(Shown("unMuteButton"));
        Assert.False(Shown("muteButton"));
        PlayerPrefs.SetInt("music", 2);
        Run("wait 0.1");
        Assert.True(sound.mute);
        Assert.True(Shown("unMuteButton"));
        Run("PlayMusic");
        Assert.Equal(1, PlayerPrefs.GetInt("music"));
        Assert.False(sound.mute);
    }

    [Fact]
    public void LevelSelectLocksFollowSavedLevelsAndALevelButtonLoadsScene1ThreeSecondsLater()
    {
        // l1 and l2 are saved; lvl3 is set directly on the static flag once the menu is up, and
        // scene1 is expected to find it cleared.
        PlayerPrefs.SetInt("l1", 1);
        PlayerPrefs.SetInt("l2", 2);
        Run("wait 6");
        levelselaction.lvl3 = true;
        Run("selectionmode", "level2");
        Assert.False(Shown("lock2"));
        Assert.True(Shown("lock3"));
        Assert.True(Shown("lock4"));
        Assert.True(Shown("loading"));
        Assert.Equal(1, Shows("Heyzap interstitial ad shown"));
        Assert.True(levelselaction.lvl2);
        // 174 frames after the level2 frame the 3-second delay has not run out; within 6 more
        // frames it has.
        Run("wait 2.9");
        Assert.Equal("levelselction", Engine.sceneName);
        Run("wait 0.1");
        Assert.Equal("scene1", Engine.sceneName);
        Assert.False(levelselaction.lvl3);
    }

    [Fact]
    public void LevelStartShowsTheChosenLevelAndFollowTheArrowThenStartsTheTimer()
    {
        PlayLevel(2);
        // Only level2 of the ten level objects is shown; level 2 starts its timer at 250.0 and
        // counts to 5.
        Assert.Equal(new[] { "level2" }, Enumerable.Range(1, 10).Select(n => "level" + n).Where(Shown));
        Assert.Equal("250.0", Text("time"));
        Assert.Equal("0/5", Text("Count"));
        Assert.Equal("Follow The Arrow", Text("description"));
        // 144 frames keep the instruction panel; 6 more, 2.5 s into the level, hide it, clear the
        // description and start the timer.
        Run("wait 2.4");
        Assert.True(Shown("instrpanel"));
        Assert.False(timer.timerFlag);
        Run("wait 0.1");
        Assert.False(Shown("instrpanel"));
        Assert.Equal(string.Empty, Text("description"));
        Assert.True(timer.timerFlag);
    }

    [Fact]
    public void CheckpointCountsRunsItsStepAndGoesAFifthOfASecondLater()
    {
        PlayLevel(1);
        // Program.Command adds a new object tagged checkpoint, which remains after the hit; 9
        // frames later it is still there, and by 12 frames, 0.2 s, its delayed Destroy has run.
        Run("hit checkpoint");
        Assert.Equal("1/3", Text("Count"));
        Assert.Equal("Hurry up pickup the Roborts", Text("description"));
        Assert.True(Shown("Robo3"));
        Assert.Equal(RigidbodyConstraints.FreezeAll, Find("Prado").GetComponent<Rigidbody>().constraints);
        Run("wait 0.15");
        Assert.Contains(Engine.objects, o => o.tag == "checkpoint");
        Run("wait 0.05");
        Assert.DoesNotContain(Engine.objects, o => o.tag == "checkpoint");
    }

    [Fact]
    public void ArrowTurnsToTheCheckpoint()
    {
        PlayLevel(1);
        // The arrow holder sits at the origin, so the direction to (3, 3, 0) normalizes to about
        // (0.707, 0.707, 0); wait 0.02 is 1.2 frames, rounded to one.
        new GameObject("checkpoint") { tag = "checkpoint" }.transform.position = new Vector3(3, 3, 0);
        Run("wait 0.02");
        var forward = Find("arow").transform.rotation * Vector3.forward;
        Assert.Equal(0.707f, forward.x, 3);
        Assert.Equal(0.707f, forward.y, 3);
    }

    [Fact]
    public void LastCheckpointShowsAnAdStopsTheTimerAndUnlocksTheNextLevelAfterTheCutscene()
    {
        PlayLevel(1);
        // Level 1 counts to 3, so the third hit completes it.
        Run("hit checkpoint", "hit checkpoint", "hit checkpoint");
        Assert.Contains("Chartboost interstitial shown at HomeScreen", output.ToString());
        Assert.True(Shown("cameraanim"));
        var time = Text("time");
        // 414 frames, 6.9 s: still scene1, timer text frozen, l1 not yet saved; 6 more frames
        // reach 7 s, the end screen and l1 = 1.
        Run("wait 6.9");
        Assert.Equal("scene1", Engine.sceneName);
        Assert.Equal(time, Text("time"));
        Assert.Equal(0, PlayerPrefs.GetInt("l1"));
        Run("wait 0.1");
        Assert.Equal("endscreen", Engine.sceneName);
        Assert.Equal(1, PlayerPrefs.GetInt("l1"));
        Assert.Equal(1, Shows("Chartboost interstitial shown at HomeScreen"));
        // Program.Start reloads build index 0 without clearing PlayerPrefs, so the saved l1
        // reaches level select and unlocks level 2 only.
        Program.Start();
        Run("wait 6", "selectionmode", "wait 0.1");
        Assert.False(Shown("lock2"));
        Assert.True(Shown("lock3"));
    }

    [Fact]
    public void TimerCountsDownInTenthsAndFailsTheLevelAtZero()
    {
        PlayLevel(1);
        // The timer began 2.5 s in, so at 3.5 s it has run one second down from level 1's 150.0.
        Run("wait 3.5");
        Assert.Equal("149.0", Text("time"));
        // 148.9 s more leave 0.1; the next 12 frames, 0.2 s, cross zero, fail the level and load
        // the end screen within the same wait.
        Run("wait 148.9");
        Assert.False(levelcompelet.fail);
        Run("wait 0.2");
        Assert.True(levelcompelet.fail);
        Assert.Equal("endscreen", Engine.sceneName);
    }

    [Fact]
    public void PauseFreezesTheTimerAndWaitsUntilResumeWhichShowsAFetchedAdOrFetchesOne()
    {
        PlayLevel(1);
        // The checkpoint hit brings the instruction panel back; pause sets timeScale to 0, so
        // deltaTime and engine time stay still and neither the timer nor any delayed call moves
        // during the 300 frames.
        Run("wait 2.5", "hit checkpoint", "pause");
        Assert.True(Shown("pausepanel"));
        Assert.Equal(0, Time.timeScale);
        var time = Text("time");
        Run("wait 5");
        Assert.Equal(time, Text("time"));
        Assert.True(Shown("instrpanel"));
        // Resume shows one interstitial, and the 2.5 s wait then lets the held panel delay run
        // out; a second pause and resume shows a second one.
        Run("Resume");
        Assert.True(Shown("gamebtn"));
        Assert.False(Shown("pausepanel"));
        Assert.Equal(1, Shows("Heyzap interstitial ad shown"));
        Run("wait 2.5");
        Assert.False(Shown("instrpanel"));
        Assert.NotEqual(time, Text("time"));
        Run("pause", "Resume");
        Assert.Equal(2, Shows("Heyzap interstitial ad shown"));
    }

    [Fact]
    public void HomeAsksFirstNoStaysWithAnAdAndYesLeavesWithARewardedAd()
    {
        PlayLevel(1);
        Run("Home");
        Assert.True(Shown("confirmationpane"));
        // Two interstitials: one from Resume and one from no.
        Run("pause", "Resume", "no");
        Assert.False(Shown("confirmationpane"));
        Assert.Equal(2, Shows("Heyzap interstitial ad shown"));
        // yes loads build index 0, shows one rewarded ad, and another rewarded ad is ready
        // afterwards.
        Run("Home", "yes");
        Assert.Equal("loading", Engine.sceneName);
        Assert.Equal(1, Shows("Heyzap rewarded (incentivized) ad shown"));
        Assert.True(HZIncentivizedAd.IsAvailable());
    }

    [Fact]
    public void RestartStartsTheSameLevelAgainFromZero()
    {
        PlayLevel(2);
        // Hits and pause first, so Restart has a counter, a running timer and timeScale 0 to undo;
        // the one-frame wait runs the reloaded scripts' Start.
        Run("hit checkpoint", "hit checkpoint", "pause", "Restart", "wait 0.02");
        Assert.Equal("scene1", Engine.sceneName);
        Assert.Equal("0/5", Text("Count"));
        Assert.Equal("250.0", Text("time"));
        Assert.True(Shown("level2"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Shows("Heyzap rewarded (incentivized) ad shown"));
    }

    [Fact]
    public void EachDoorTagOpensItsOwnDoorAndAnyOtherTagNone()
    {
        PlayLevel(1);
        // dooranimatorl3 is not a door tag, so every animator stays off as Hidden left it.
        Run("hit dooranimatorl3");
        Assert.DoesNotContain(Engine.objects, o => o.GetComponent<Animator>()?.enabled == true);
        // The empty suffix stands for the bare tag dooranimator; tags are lower case while the
        // object names use doorAnimator.
        foreach (var set in new[] { "", "l2", "l4", "l5", "l6", "l7", "l8", "l9", "l10", "l4m", "l5m", "l6m", "l7m", "l8m", "l9m", "l10m" })
        {
            Run("hit dooranimator" + set);
            Assert.True(Find("doorAnimator" + set).GetComponent<Animator>().enabled, set);
            Assert.False(Find("doorAnimatorCollider" + set).GetComponent<BoxCollider>().enabled, set);
        }
    }

    [Fact]
    public void RobotGoesToTheCarAndTheWalkerTurnsAtEachCube()
    {
        PlayLevel(1);
        var robot = Find("robot").transform;
        var z = robot.position.z;
        Run("wait 0.05");
        // The robot starts at z = 10 with the car at the origin; 3 frames bring it 0.3 closer, 0.1
        // a frame.
        Assert.Equal(z - 0.3f, robot.position.z, 3);
        var banda = Find("walker").GetComponent<forwardMovement>().banda.transform;
        Run("hit cube4");
        Assert.Equal(Quaternion.identity, banda.rotation);
        // cube4 leaves banda unturned; the listed cubes end on cube1 at a yaw of -90.
        foreach (var (cube, heading) in new[] { ("cube", 180), ("cube2", 360), ("cube3", 90), ("cube1", -90) })
        {
            Run("hit " + cube);
            Assert.Equal(Quaternion.Euler(0, heading, 0), banda.rotation);
        }
        // Yaw -90 turns forward (0, 0, 1) into (-1, 0, 0), so one second at the walker speed of 2
        // set in Scenes is expected to lower x by 2.
        var x = banda.position.x;
        Run("wait 1");
        Assert.Equal(x - 2, banda.position.x, 2);
    }

    [Fact]
    public void BlockerGoesAndFreesTheCarOnAListedTagOnly()
    {
        PlayLevel(1);
        // The checkpoint freezes the car; workshopl3 leaves it frozen and the blocker in place,
        // while worlshopl6, spelled as here, frees the car and removes the blocker.
        Run("hit checkpoint", "hit workshopl3");
        var car = Find("Prado").GetComponent<Rigidbody>();
        Assert.Equal(RigidbodyConstraints.FreezeAll, car.constraints);
        Assert.Contains(Engine.objects, o => o.name == "blocker");
        Run("hit worlshopl6");
        Assert.Equal(RigidbodyConstraints.None, car.constraints);
        Assert.DoesNotContain(Engine.objects, o => o.name == "blocker");
    }

    [Fact]
    public void SpinnersTurnAHundredDegreesASecondOppositeWays()
    {
        PlayLevel(1);
        var before = new[] { Pitch("rotation"), Pitch("rotation1") };
        Run("wait 0.5");
        // 30 frames: rotation gains 50 degrees and rotation1 loses 50, a hundred degrees a second
        // each way.
        Assert.Equal(before[0] + 50, Pitch("rotation"), 1);
        Assert.Equal(before[1] - 50, Pitch("rotation1"), 1);
    }

    /// <summary>
    /// A turn of θ about x carries forward to (0, -sin θ, cos θ) in System.Numerics, so Atan2(-y,
    /// z) gives θ back, in degrees between -180 and 180.
    /// </summary>
    static float Pitch(string name)
    {
        var forward = Find(name).transform.rotation * Vector3.forward;
        return MathF.Atan2(-forward.y, forward.z) * 180 / MathF.PI;
    }
}
