using System;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("Escape", "MainMenu (0, 10)")]
    [InlineData("TitleMenuStartButton", "Playing (0, 10)")]
    [InlineData("TitleMenuStartButton,D,D,A,A D", "Playing (1, 10)")]
    [InlineData("TitleMenuStartButton,Escape,D Planet", "Paused (0, 10)")]
    [InlineData("TitleMenuStartButton,Escape,PauseMenuResumeButton,D", "Playing (1, 10)")]
    [InlineData("TitleMenuStartButton,Escape,PauseMenuExitButton", "MainMenu (0, 10)")]
    [InlineData("TitleMenuStartButton,Gravity", "Playing (0.4, 10)")]
    [InlineData("TitleMenuStartButton,Planet,TitleMenuStartButton", "GameOver (0, 10)")]
    [InlineData("TitleMenuStartButton,Planet,GameOverMenuContinueButton", "MainMenu (0, 10)")]
    public void FramesEndInState(string frames, string expected)
    {
        Program.LoadScene();
        Assert.Equal(expected, Array.ConvertAll(frames.Split(','), Program.Frame)[^1]);
    }
}
