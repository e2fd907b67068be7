/*
 * Drives the game through the GameTest helpers and checks per-level rules: each level's starting
 * timer and checkpoint total, what completing every checkpoint turns on, and the confirmation and
 * ad flow behind the level-select Back button.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules the gameplay rests on, where its own test in GameplayTests takes one path of several.</summary>
public class RuleTests : GameTest
{
    /// <summary>
    /// Each row gives the level, its starting seconds, its checkpoint count and the space-separated
    /// objects expected once all checkpoints are hit.
    /// </summary>
    [Theory]
    [InlineData(1, 150, 3, "cameraanim Robo Robo2 Robo3 Robo4 Robo5 Robo6")]
    [InlineData(2, 250, 5, "camg2 doorAnimatorBack Robo7 Robo8 Robo9 Robo10")]
    [InlineData(3, 450, 7, "camg3 doorAnimatorBackl2 water smoke Robo311 Robo312 Robo313")]
    [InlineData(4, 600, 9, "camg4 doorAnimatorBackl4 doorAnimatorBackl4m water spark Robo413 Robo414 Robo415 Robo416 Robo417")]
    [InlineData(5, 750, 11, "camg5 doorAnimatorBackl5 doorAnimatorBackl5m water spark Robo511 Robo512 Robo513 Robo514")]
    [InlineData(6, 850, 12, "camg6 doorAnimatorBackl6 doorAnimatorBackl6m water spark Robo611 Robo612 Robo613 Robo614")]
    [InlineData(7, 1000, 13, "camg7 doorAnimatorBackl7 doorAnimatorBackl7m water spark Robo711 Robo712 Robo713 Robo714")]
    [InlineData(8, 1500, 14, "camg8 doorAnimatorBackl8 doorAnimatorBackl8m water spark Robo811 Robo812 Robo813 Robo814")]
    [InlineData(9, 1700, 15, "camg9 doorAnimatorBackl9 doorAnimatorBackl9m water spark Robo911 Robo912 Robo913 Robo914")]
    [InlineData(10, 1800, 16, "camg10 doorAnimatorBackl10 doorAnimatorBackl10m water spark Robo1011 Robo1012 Robo1013 Robo1014")]
    public void EachLevelHasItsTimeAndTotalAndItsCheckpointsRunItsOwnEvents(int level, int seconds, int total, string objects)
    {
        PlayLevel(level);
        // The timer text carries one decimal, so 150 seconds reads "150.0".
        Assert.Equal(seconds + ".0", Text("time"));
        Assert.Equal("0/" + total, Text("Count"));
        // Hitting exactly the total, e.g. 3 for level 1, moves the counter from "0/3" to "3/3".
        for (var i = 0; i < total; i++) Run("hit checkpoint");
        Assert.Equal(total + "/" + total, Text("Count"));
        Assert.Equal("now your parado is parked", Text("description").ToLower());
        // Names starting with "door" must have an enabled Animator rather than be shown; the name
        // doubles as the failure message.
        foreach (var name in objects.Split(' '))
            Assert.True(name.StartsWith("door") ? Find(name).GetComponent<Animator>().enabled : Shown(name), name);
        Assert.Equal(RigidbodyConstraints.FreezeAll, Find("Prado").GetComponent<Rigidbody>().constraints);
    }

    [Fact]
    public void LevelSelectBackAndNoShowAFetchedAdOrFetchOneAndYesGoesToTheMenu()
    {
        Run("wait 6", "selectionmode", "Back");
        Assert.True(Shown("confirmation_panel"));
        Assert.Equal(1, Shows("Heyzap interstitial ad shown"));
        Run("no");
        Assert.False(Shown("confirmation_panel"));
        Assert.Equal(1, Shows("Heyzap interstitial ad shown"));
        // After "no", a second Back shows a second ad, raising the count to 2.
        Run("Back");
        Assert.Equal(2, Shows("Heyzap interstitial ad shown"));
        Run("yes");
        Assert.Equal("manuscene", Engine.sceneName);
    }
}
