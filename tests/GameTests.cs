using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Plays the game as a player would, through the example's scenes and commands. The stand-in is
// global, so every test stays in this one class and they run one at a time.
public class GameTests
{
    /// <summary>
    /// Each Begin relies on Start to begin a fresh game at level 0, so every scenario starts over
    /// from the menu.
    /// </summary>
    static string Begin(params string[] commands)
    {
        Game.Start();
        return Play(commands);
    }

    static string Play(params string[] commands)
    {
        string shown = null;
        foreach (string command in commands)
        {
            shown = Game.Run(command);
            // A refused command or a missing button returns text that doesn't start with "level",
            // which fails the test here.
            Assert.StartsWith("level", shown);
        }
        return shown;
    }

    /// <summary>
    /// Listed in creation order, so the expected arrays follow the order in which Menu makes its
    /// objects.
    /// </summary>
    static string[] Screens => Engine.Scene.Where(o => o.activeSelf).Select(o => o.name).ToArray();
    static bool Active(string name) => Screens.Contains(name);
    /// <summary>
    /// Throws when no object has that name.
    /// </summary>
    static Transform Find(string name) => Engine.Scene.First(o => o.name == name).transform;

    /// <summary>
    /// Endless, City, one-way: level 7.
    /// </summary>
    static readonly string[] ToCityRide = { "click Next", "click Endless", "click City", "click oneway" };

    [Fact]
    public void MainMenuShowsEachScreenAndOpensTheRatingPage()
    {
        foreach (var (button, screen) in new[] { ("Next", "Game_mode"), ("Help", "Help"), ("More", "Moreapps"), ("Exit", "exit"), ("About", "About") })
        {
            Begin("click " + button);
            // Each button's screen replaces the menu, while Best stays on.
            Assert.Equal(new[] { screen, "Best" }, Screens);
        }
        Begin("click Setting");
        Assert.Equal(new[] { "https://play.google.com/store/apps/details?id=com.example.ratedgame" }, Engine.Opened);
    }

    [Fact]
    public void HelpMoreAppsAndAboutGoBackAndOpenTheirPages()
    {
        foreach (string button in new[] { "Help", "More", "About" })
        {
            Begin("click " + button, "click Back");
            Assert.Equal(new[] { "Main_menu", "Best" }, Screens);
        }
        string[] apps = { "one", "two", "three", "four" };
        for (int i = 1; i <= 4; i++)
            foreach (string button in new[] { "App" + i, "Install" + i })
            {
                Begin("click More", "click " + button);
                Assert.Equal(new[] { "https://play.google.com/store/apps/details?id=com.example.otherapp" + apps[i - 1] }, Engine.Opened);
            }
        foreach (string button in new[] { "App1", "App2" })
        {
            Begin("click About", "click " + button);
            Assert.Equal(new[] { "http://studio.example/page-terms-privacy.php" }, Engine.Opened);
        }
    }

    [Fact]
    public void ModePickerShowsEachStageScreenAndGoesBack()
    {
        foreach (string mode in new[] { "Endless", "Timetrail", "Freeride" })
        {
            Begin("click Next", "click " + mode);
            Assert.Equal(new[] { mode + "Stages", "Best" }, Screens);
        }
        Begin("click Next", "click Back");
        Assert.Equal(new[] { "Main_menu", "Best" }, Screens);
    }

    [Fact]
    public void EachStageShowsItsTrafficChooserAlone()
    {
        foreach (string mode in new[] { "Endless", "Timetrail", "Freeride" })
        {
            Begin("click Next", "click " + mode);
            foreach (string stage in new[] { "Forest", "Desert", "Winter", "City", "Forest" })
            {
                Play("click " + stage);
                // Names start with the mode's and the stage's first letters, e.g. EC_Traffic;
                // Single also proves the previous chooser was hidden, which the second Forest
                // checks after City.
                Assert.StartsWith(mode.Substring(0, 1) + stage.Substring(0, 1) + "_Traf", Assert.Single(Screens, s => s.Contains("_Traf")));
            }
            Play("click Back");
            Assert.True(Active("Game_mode"));
            Assert.False(Active(mode + "Stages"));
        }
    }

    [Theory]
    [InlineData("Endless", "Forest", 3, 4)]
    [InlineData("Endless", "Desert", 1, 2)]
    [InlineData("Endless", "Winter", 5, 6)]
    [InlineData("Endless", "City", 7, 8)]
    [InlineData("Timetrail", "Forest", 11, 12)]
    [InlineData("Timetrail", "Desert", 9, 10)]
    [InlineData("Timetrail", "Winter", 13, 14)]
    [InlineData("Timetrail", "City", 15, 16)]
    [InlineData("Freeride", "Forest", 19, 20)]
    [InlineData("Freeride", "Desert", 17, 18)]
    [InlineData("Freeride", "Winter", 21, 22)]
    [InlineData("Freeride", "City", 23, 24)]
    public void TrafficChooserLoadsItsLevels(string mode, string stage, int oneway, int twoway)
    {
        Begin("click Next", "click " + mode, "click " + stage, "click oneway");
        Assert.Equal(oneway, Application.loadedLevel);
        Begin("click Next", "click " + mode, "click " + stage, "click twoway");
        Assert.Equal(twoway, Application.loadedLevel);
    }

    [Fact]
    public void RidingGivesSpeedAndDistanceAndTheGateScores()
    {
        Begin(ToCityRide);
        // 90 km/h is 25 m/s, so 2 s covers 50 m, shown as 0.05KM; 36 km/h for 1 s adds 10 m,
        // giving 0.06KM.
        Assert.Contains("labels: 90 KM/H | Score : 0 | 0.05KM", Play("ride 90 2"));
        Assert.Contains("labels: 36 KM/H | Score : 0 | 0.06KM", Play("ride 36 1"));
        // new_speed holds the ride's top speed, not the latest.
        Assert.Equal(90, BikeGUI.new_speed);

        Assert.Contains("Score : 100", Play("pass"));
        Assert.True(Active("popup"));
        // The popup lasts about a second of play; the two paused seconds don't count.
        Play("wait 0.5", "click pause", "wait 2", "click resume");
        Assert.True(Active("popup"));
        Play("wait 0.5");
        Assert.False(Active("popup"));
    }

    [Fact]
    public void PauseFreezesTheRideAndItsButtonsResumeRestartAndGoHome()
    {
        Begin(ToCityRide);
        Play("ride 60 1", "click pause");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Active("Pause_menu"));
        // A paused wait leaves the bike where it was.
        float z = Find("bike").position.z;
        Play("wait 1");
        Assert.Equal(z, Find("bike").position.z);

        Play("click resume");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Active("Pause_menu"));
        Assert.True(Find("bike").position.z > z);

        Play("click pause", "click restart");
        // Restart reloads level 7 unpaused, with the bike back at z 0.
        Assert.Equal((7, 1f, 0f), (Application.loadedLevel, Time.timeScale, Find("bike").position.z));
        Play("click pause", "click home");
        Assert.Equal((0, 1f), (Application.loadedLevel, Time.timeScale));
        Assert.True(Active("Main_menu"));
    }

    [Fact]
    public void CrashShowsTheRidesResultsAndRestartsOrGoesHome()
    {
        Begin(ToCityRide);
        string shown = Play("ride 72 5", "pass", "crash");
        // 72 km/h is 20 m/s, so 5 s covers 100 m, shown as 0.10KM; the one pass scores 100.
        Assert.Contains("Hi-Speed : | 72 | KM/H | 0.10KM | Score : | 100 | Distance :", shown);
        Assert.Equal(0, Time.timeScale);
        Play("click restart");
        Assert.Equal((7, 1f), (Application.loadedLevel, Time.timeScale));
        Assert.False(Active("game_over"));
        Play("crash", "click home");
        Assert.Equal((0, 1f), (Application.loadedLevel, Time.timeScale));

        Begin("click Next", "click Freeride", "click Forest", "click oneway");
        shown = Play("ride 72 5", "pass", "crash");
        // The free-ride results leave out the score.
        Assert.Contains("Hi-Speed : | 72 | KM/H | 0.10KM | Distance :", shown);
        Assert.DoesNotContain("Score : |", shown);
        Play("click restart");
        Assert.Equal((19, 1f), (Application.loadedLevel, Time.timeScale));
        Assert.False(Active("game_over_freeride"));
        Play("crash", "click home");
        Assert.Equal((0, 1f), (Application.loadedLevel, Time.timeScale));
    }

    [Fact]
    public void BestShowsTheBestScoreAndSpeedBackAtTheMenu()
    {
        Begin(ToCityRide);
        string shown = Play("ride 150 1", "pass", "pass", "pass", "ride 20 1", "click pause", "click home");
        // Three passes give 300, and the top speed stays 150 after slowing to 20.
        Assert.Contains("Highest Score | 300 | Highest Speed | 150 | KM/H", shown);
    }

    [Fact]
    public void TrafficAdvancesEachFrameAndTheMirrorFacesAwayFromTheBike()
    {
        Begin(ToCityRide);
        float[] before = Enumerable.Range(1, 7).Select(i => Find("vehicle" + i).position.z).ToArray();
        float lone = Find("vehiclescontroler1").position.z;
        Play("wait 1");
        for (int i = 1; i <= 7; i++)
            Assert.Equal(before[i - 1] + 60 * 0.5f, Find("vehicle" + i).position.z, 3);
        Assert.Equal(lone + 60 * 0.3f, Find("vehiclescontroler1").position.z, 3);

        Play("ride 50 1");
        Quaternion facing = Find("RearLookAt").localRotation;
        // A y of ±1 with w of 0 is a half turn about y, so the mirror faces -z, away from the bike
        // ahead of it.
        Assert.Equal(1, Math.Abs(facing.y), 3);
        Assert.Equal(0, facing.w, 3);
    }
}
