// One short test a job, each running the example program with typed input, a process a run.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class JobTests
{
    /// <summary>
    /// The start point is set to (10, 0, 20) in Program, printed with one decimal by
    /// Vector3.ToString, and the camera is expected at that same position.
    /// </summary>
    const string Spawned = " at (10.0, 0.0, 20.0) camera=(10.0, 0.0, 20.0)";

    static string[] Run(string input)
    {
        // Each test starts its own process, so PlayerPrefs, kept objects and other static state
        // never carry over between tests.
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using Process example = Process.Start(start);
        example.StandardInput.Write(input);
        // Closing input makes Console.ReadLine return null, which ends the program's loop after
        // the last typed line.
        example.StandardInput.Close();
        string output = example.StandardOutput.ReadToEnd();
        example.WaitForExit();
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// The second word of a printed frame line, for example "araba=2".
    /// </summary>
    static string Araba(string line) => line.Split(' ')[1];

    [Fact]
    public void PlayGameOpensTheGarage()
    {
        Assert.StartsWith("scene=garage araba=1 ", Run("tap PlayGame\n").Last());
    }

    [Fact]
    public void RatePrintsTheStorePage()
    {
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.sahinsimulator", Run("tap Rate\n"));
    }

    [Fact]
    public void QuitEndsBeforeTheRestOfTheInput()
    {
        // The three lines are the banner ad, the first Main print and the print after the Quit
        // frame; the program stops before reading the next two lines.
        Assert.Equal(3, Run("tap Quit\ntap PlayGame\n\n").Length);
    }

    [Fact]
    public void IleriAndGeriChangeTheCarAndWrap()
    {
        string[] lines = Run("tap PlayGame\ntap ileri\ntap geri\ntap geri\ntap ileri\n");
        // Skip(2) drops the banner line and the first Main print; the sequence shows geri wrapping
        // from 1 to 4 and ileri wrapping from 4 back to 1.
        Assert.Equal(new[] { "araba=1", "araba=2", "araba=1", "araba=4", "araba=1" }, lines.Skip(2).Select(Araba));
    }

    [Fact]
    public void PaintButtonSetsTheBodyColour()
    {
        Assert.Contains(" body=RGBA(1.000, 0.000, 0.000, 1.000) ", Run("tap PlayGame\ntap Color8\n").Last());
    }

    [Theory]
    [InlineData("click 900 1000\n\n")]
    [InlineData("tap load\n")]
    public void StartGoesThroughLoadingToTheGame(string start)
    {
        // The closing empty line runs one more frame, which the assertions expect to move the
        // loading scene on to the game.
        string[] lines = Run("tap PlayGame\n" + start + "\n");
        Assert.StartsWith("scene=loading ", lines[^2]);
        Assert.StartsWith("scene=game ", lines[^1]);
    }

    [Theory]
    [InlineData(1, "sahin")]
    [InlineData(2, "131")]
    [InlineData(3, "aston")]
    [InlineData(4, "porsche")]
    public void TheChosenCarIsSpawnedAtTheStartPointAndFollowed(int id, string car)
    {
        // Each ileri tap raises araba by one from the garage's 1, so id - 1 taps select car id.
        string ileri = string.Concat(Enumerable.Repeat("tap ileri\n", id - 1));
        Assert.EndsWith(" car=" + car + "(Clone)" + Spawned, Run("tap PlayGame\n" + ileri + "tap load\n\n").Last());
    }

    [Theory]
    [InlineData("tap PlayGame\n")]
    [InlineData("tap PlayGame\ntap load\n\n")]
    public void EscapeGoesBackToTheMenu(string before)
    {
        Assert.StartsWith("scene=Main ", Run(before + "esc\n\n").Last());
    }

    [Fact]
    public void BannerShowsOnTheMenuAndInterstitialOnLoading()
    {
        string[] lines = Run("tap PlayGame\ntap load\n");
        // The banner prints while the menu is built, before the first frame line; the interstitial
        // line comes just before the last frame line.
        Assert.Equal("ad: banner at Top, YOUR_BANNER_AD_UNIT_ID", lines[0]);
        Assert.Equal("ad: interstitial, YOUR_INTERSTITIAL_AD_UNIT_ID", lines[^2]);
        Assert.Equal(2, lines.Count(l => l.StartsWith("ad: ")));
    }

    [Fact]
    public void TouchOutsideTheStartButtonChangesNothing()
    {
        // Neither point lies inside the start button that (900, 1000) presses in the test above,
        // so every frame line after the first garage print stays in the garage.
        string[] lines = Run("tap PlayGame\nclick 829 1000\nclick 900 1055\n\n");
        Assert.All(lines.Skip(2), l => Assert.StartsWith("scene=garage ", l));
    }

    [Fact]
    public void UnknownTapChangesNothing()
    {
        string[] lines = Run("tap Nope\n");
        // The message prints before the frame runs, so lines[2] comes between the two Main prints,
        // and equal prints show the frame changed nothing.
        Assert.Equal("tap: nothing in Main has Nope", lines[2]);
        Assert.Equal(lines[1], lines[3]);
    }
}
