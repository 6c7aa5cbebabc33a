/*
 * Runs Example.Main end to end, feeding frames through redirected standard input and matching the
 * printed velocity, sound and scene lines. Every Run starts again from Level 1 and returns when
 * its input runs out.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
    /// <summary>
    /// VictimBall is the last object printed each frame, so EndsWith(Frame) means no scene was
    /// loaded after the final frame.
    /// </summary>
    const string Frame = "VictimBall: velocity (0, 0.01, 0)\n";

    static string Run(params string[] lines)
    {
        // The trailing newline lets the last frame be read before ReadLine returns null.
        Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Example.Main();
        return output.ToString();
    }

    [Fact]
    public void PlayerMovesJumpsAndLogsGameOver()
    {
        string output = Run("1", "jump", "jump", "hit BallBehaviour Game over");
        Assert.Contains("BallBehaviour: velocity (2, 0, 0)", output);
        Assert.Contains("(0, 10, 0)\nCandy", output);
        Assert.Contains("Game Over", output);
        Assert.DoesNotContain("Game Over", Run("hit BallBehaviour Floor"));
    }

    [Fact]
    public void CandyOnFloorPlaysSoundAndRestartsLevel()
    {
        string output = Run("hit Candy Floor");
        Assert.Contains("sound playing", output);
        Assert.EndsWith(Frame + "Scene Level 1 loaded\n", output);
        // A Player-tagged hit on the Candy must print exactly what an idle frame prints.
        Assert.Equal(Run(""), Run("hit Candy Player"));
    }

    [Fact]
    public void PusherReachingCandyLoadsNextLevel()
    {
        string output = Run("", "hit LevelCompletiionMsg Candy");
        Assert.Contains("LevelCompletiionMsg: velocity (0.04, 0, 0)", output);
        Assert.EndsWith("Scene Level 2 loaded\n", output);
        Assert.EndsWith("Scene Level 3 loaded\n", Run("hit LevelCompletiionMsg Candy", "hit LevelCompletiionMsg Candy"));
        Assert.EndsWith(Frame, Run("hit LevelCompletiionMsg Floor"));
    }

    [Fact]
    public void VictimBallTouchingPlayerRestartsLevel()
    {
        Assert.EndsWith(Frame + "Scene Level 1 loaded\n", Run("hit VictimBall Player"));
        Assert.EndsWith(Frame, Run("hit VictimBall Floor"));
    }
}
