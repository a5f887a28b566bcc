/*
 * Each test reloads the scene with Program.Load and feeds newline-separated commands to
 * Program.Run, then compares what they printed to standard output. Load clears the scene objects,
 * behaviours and routines. The frame clock, the Play Games platform instance and
 * NewBehaviourScript.anleitung are static, so they carry over from one load or test to the next.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// Drives the start's scene with its commands.
public class GameTests
{
    /// <summary>
    /// Output is redirected and never restored, so the result holds only what these commands print.
    /// </summary>
    static string Run(string commands)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        foreach (var line in commands.Split('\n'))
        {
            Program.Run(line);
        }
        return output.ToString();
    }

    [Fact]
    public void FifthTapOnTheBallPlaysQueik()
    {
        Program.Load();
        // In the stub, screen point (0, 0) maps to the camera's (0, 0, -10), which is 10 units
        // straight in front of the ball. Point (30, 30) lies 30 units to the side, outside the 0.5
        // hit radius, so the last tap prints nothing.
        string output = Run(string.Concat(Enumerable.Repeat("touch Began 0 0\ntouch Ended 0 0\n", 5)) + "touch Began 30 30\ntouch Ended 30 30");
        Assert.Equal(string.Concat(Enumerable.Repeat("Soccer Ball clicked\nsound testsound\n", 4)) + "Soccer Ball clicked\nsound queik\n", output);
    }

    [Fact]
    public void PlayGamesSignInScoreAndSignOut()
    {
        Program.Load();
        Environment.SetEnvironmentVariable("PLAY_GAMES_USER", "Anna");
        string output = Run("click LogIn\nclick OnAddScoreToLeaderBorad\nclick achiev\nclick OnShowLeaderBoard\nclick OnAddScoreToLeaderBorad\nclick OnShowLeaderBoard\nclick OnLogOut\nclick OnAddScoreToLeaderBorad");
        Assert.Equal("Update Score Fail\nAchievements of Anna\nLeaderboard LEADERBOARD_BEST_PLAYER_ID\nUpdate Score Success\nLeaderboard LEADERBOARD_BEST_PLAYER_ID\nAnna 100\n", output);
        // Without the variable, Authenticate fails but keeps the userName set before, on a
        // platform instance that survives Load.
        Environment.SetEnvironmentVariable("PLAY_GAMES_USER", null);
        Program.Load();
        Assert.Contains("Player (0, 0, 0) Anna", Run("click LogIn\nshow"));
    }

    [Fact]
    public void GetItStartsSpawningAndSantaFollows()
    {
        // anleitung is static, and Load leaves it as it was.
        NewBehaviourScript.anleitung = false;
        Program.Load();
        string before = Run("key RightArrow\nwait 1.5\nshow");
        Assert.DoesNotContain("Clone", before);
        Assert.Contains("Santa (0, 0, -3)", before);
        string after = Run("click getit\nwait 2\nkey RightArrow\nwait 0.5\nshow");
        Assert.Contains("sound qieck", after);
        Assert.Contains("Santa (3, 0, -3)", after);
        Assert.Matches(@"qieck \(0, 0, 0\) (\nenemy[123]\(Clone\) \((-3|0|3), 0, 30\) ){3,}\n$", after);
    }

    [Fact]
    public void LaneControlByKeysAndSwipes()
    {
        Program.Load();
        Assert.Contains("Soccer (3, 0, 0)", Run("key RightArrow\nkey LeftArrow\nwait 0.5\nkey RightArrow\nwait 0.5\nshow"));
        // There is no Load between the two runs, so these swipes start from the ball at x 3.
        Assert.Contains("Soccer (0, 0, 0)", Run("touch Began 500 500\ntouch Ended 400 500\nwait 0.5\ntouch Began 500 500\ntouch Ended 490 500\nwait 0.5\ntouch Began 500 500\nwait 1\ntouch Ended 300 500\nwait 0.5\nshow"));
    }
}
