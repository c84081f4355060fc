/*
 * Each test resets the static game state, feeds Play.Main a script of input lines through Console
 * and matches the printed text. That text holds one line per input line plus any logged messages.
 * Words on a line name keys such as Return or Escape, axes such as Vertical (with a leading minus
 * for negative), or the commands "hit Name" and "click Method". Run must clear the shared state
 * because the object list, the time scale, the quit flag and the pause flag are static and would
 * otherwise carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// The key presses the later tests use to reach the main game.
    /// </summary>
    const string ToMainGame = "Return\nReturn\n";
    const string Packages = "hit Package1\nhit Package2\nhit Package3\nhit Package4\n";

    static string Run(string input)
    {
        // Clearing is needed because objects marked kept survive scene loads and would leak into
        // the next test.
        GameObject.all.Clear();
        Time.timeScale = 1;
        Application.quit = PauseMenu.gameIsPaused = false;
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Play.Main();
        return output.ToString();
    }

    [Fact]
    public void ReturnAndLoadNextGoFromTitleToInstructionsToMainGame()
    {
        Assert.Matches("^Title .*\nInstructions .*\nMain Game ", Run("\nReturn\nclick LoadNext\n"));
    }

    [Fact]
    public void QuitGameLogsAndEndsTheProgram()
    {
        // The quit message is logged during the frame and printed before that frame's line. The
        // quit flag then ends the loop, so the Return line is never read.
        Assert.Equal("Quitting game...\nTitle | Title | QuitButton | Music\n", Run("click QuitGame\nReturn\n"));
    }

    [Fact]
    public void MusicOutlivesSceneLoadsAndItsSecondCopyGoes()
    {
        Assert.EndsWith("\nTitle | Music | Title | QuitButton\n", Run(ToMainGame + Packages + "click Exit\n"));
    }

    [Fact]
    public void VerticalMovesTheCarAlongItsHeadingAndHorizontalTurnsIt()
    {
        // Each Vertical moves the car 0.1 along its heading, and Translate rotates that step by
        // the z angle. At -4 degrees the step is about (0.007, 0.0998), which takes (0.00, 0.10)
        // to (0.01, 0.20).
        Assert.Matches("Car \\(0.00, 0.10\\) 0 (.*\n){3}.*Car \\(0.01, 0.20\\) -4 .*\n.*Car \\(0.00, 0.10\\) -4 (.*\n){3}.*Car \\(0.00, 0.10\\) -2 .*\n$",
            Run(ToMainGame + "Vertical\nHorizontal\nHorizontal\nVertical\n-Vertical\n-Horizontal\nEscape\nVertical\n"));
    }

    [Fact]
    public void TheCameraFollowsTheCarAtItsOffset()
    {
        Assert.Contains("Camera (0.00, 0.20) 0 |", Run(ToMainGame + "Vertical\nVertical\n"));
    }

    [Fact]
    public void TheBackgroundScrollsWithTimeAndStandsStillWhileTimeIsStopped()
    {
        // The offset grows about 0.0008 per frame. Once Escape sets the time scale to 0, deltaTime
        // is 0 and the offset stays at 0.0017.
        Assert.Matches("Background 0.0008 .*\n.* Background 0.0017 .*\n.* Background 0.0017 .*\n$", Run(ToMainGame + "\nEscape\n\n"));
    }

    [Fact]
    public void HitsScoreAndRemoveWhatTheyShouldAndWhatIsGoneDoesNothing()
    {
        Assert.Matches("points!\n.* Score 20 .* Wall \\| Coin2 .*\nYou bumped.*\n.* Score 15 .* Rock .*\n.*money.*\n.* Score 20 .* Rock \\| Package1 .*\n" +
            ".*package!\n.* Goals 1 .* Rock \\| Package2 .*\nYou bumped.*\n.* Score 20 .*\n.* Score 20 .*\n$",
            Run(ToMainGame + "hit Coin1\nhit Rock\nhit Money\nhit Package1\nhit Wall\nhit Coin1\n"));
    }

    [Fact]
    public void TheFourthPackageEndsTheGameAndRestartOrExitStartTimeAgain()
    {
        Assert.Matches("GameOver 0 .*\n.* Score 0 .* Coin1 .*\nG O\n.* Package4\n.*points!\n(.*\n){8}.*GameOver 20 .*\nTitle .*\n$",
            Run(ToMainGame + Packages + "hit Coin1\nclick Restart\nhit Coin1\n" + Packages + "click Exit\n"));
        // The time scale is static, so it is checked after Run to confirm that Exit restored it.
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void EscapePausesAndResumesAndQuitEndsTheProgram()
    {
        Assert.Matches("PauseMenuUI \\| Wall \\| Coin1 .*\n.* PauseMenuUI \\| Wall \\| Coin1 .*\n.* PauseMenu \\| Wall .*\n" +
            ".* PauseMenuUI .*\n.* PauseMenu \\| Wall .*\n.*points!\n.*\n.*\n$",
            Run(ToMainGame + "Escape\nhit Coin1\nEscape\nEscape\nclick Resume\nhit Coin1\nclick Quit\nReturn\n"));
    }
}
