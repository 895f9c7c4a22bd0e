/*
 * Drives Program the way the game would run. Each test reloads the scene, plays frames and checks
 * the state and ship velocity returned by the last frame.
 */
using System;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("Escape", "MainMenu (0, 10)")]
    [InlineData("TitleMenuStartButton,D,D,A,A D", "Playing (1, 10)")]
    [InlineData("TitleMenuStartButton,Escape,D Planet", "Paused (0, 10)")]
    [InlineData("TitleMenuStartButton,Escape,PauseMenuResumeButton,D", "Playing (1, 10)")]
    [InlineData("TitleMenuStartButton,Escape,PauseMenuExitButton", "MainMenu (0, 10)")]
    [InlineData("TitleMenuStartButton,Planet,TitleMenuStartButton,GameOverMenuContinueButton", "MainMenu (0, 10)")]
    public void FramesEndInState(string frames, string expected)
    {
        Program.LoadScene();
        // Commas separate frames and spaces separate held keys within one frame. For example,
        // "Escape" alone stays in MainMenu, since Pause is accepted only from Playing.
        Assert.Equal(expected, Array.ConvertAll(frames.Split(','), Program.Frame)[^1]);
    }

    [Fact]
    public void GravityPullsOnlyTheShip()
    {
        Program.LoadScene();
        Program.Frame("TitleMenuStartButton");
        GravityDetector.OnEnteringGravity(new(3, 20), new GameObject().AddComponent<Collider>());
        Assert.Equal("Playing (0.4, 10)", Program.Frame("Gravity"));
    }
}
