/*
 * Checks the plugin's startup log and that each drawn frame adds a clock line to the prompt only
 * for a dead player.
 */
using Xunit;

public class Tests
{
    static readonly System.IO.StringWriter log = new();

    static Tests()
    {
        // Set before Load so the startup message is captured.
        System.Console.SetOut(log);
        Host.Load();
    }

    [Fact]
    public void Loads() => Assert.Contains("Starting SpectateClock...", log.ToString());

    [Theory]
    [InlineData(0.5f, true, "\n3:00 PM")]
    [InlineData(0.25f, true, "\n10:30 AM")]
    [InlineData(0.3333334f, true, "\n12:00 PM")]
    [InlineData(1f, true, "\n12:00 AM")]
    [InlineData(0.5f, false, "")]
    public void ShowsTheClockToADeadPlayer(float time, bool dead, string clock) =>
        Assert.Equal("Hold to end early" + clock, Host.DrawFrame(time, dead));
}
