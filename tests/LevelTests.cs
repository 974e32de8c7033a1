/*
 * Drives the loading and car1 scripts through frames. It checks the loading wait, the car and
 * paint read from PlayerPrefs, and drift points earned while RCC_WheelCollider.dpal is 1, together
 * with their tiers and banking. It also checks the pause, home and restart prompts. Open switches
 * to the named scene in one frame and runs its Awake and Start in the next.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    static readonly string[] carObjects = { "araba1", "araba2", "araba3", "araba4", "araba5", "araba1camera", "araba2camera", "araba3camera", "araba4camera", "araba5camera", "canvas1", "canvas12", "canvas13", "canvas14", "canvas15" };
    static readonly string[] tiers = { "tiss", "go", "good", "super", "perfect" };

    driftpuayazidir Points => Script<driftpuayazidir>();

    /// <summary>
    /// Wait rounds frames/60 s back to exactly that many frames. Drift(150) therefore slides for
    /// 150 frames and, as the assertions below expect, earns 150 points.
    /// </summary>
    void Drift(int frames)
    {
        RCC_WheelCollider.dpal = 1;
        Wait(frames / 60f);
        RCC_WheelCollider.dpal = 0;
    }

    [Fact]
    public void LoadingOpensTheLevelAfterSevenSeconds()
    {
        Open("loading1");
        // With the one loading1 frame Open has already run, 6.9 s makes 415 frames, about 6.92 s.
        // The added 0.2 s makes 427 frames, about 7.12 s.
        Wait(6.9f);
        Assert.Equal("loading1", Scene);
        Wait(0.2f);
        Assert.Equal("car1", Scene);
    }

    [Fact]
    public void PausedTimeHoldsTheLoadingWait()
    {
        Open("loading1");
        // Frames still run, but the scaled clock gains frame time times timeScale, so no scaled
        // time accrues. Engine.Load puts timeScale back to 1 for later tests.
        Time.timeScale = 0;
        Wait(10);
        Assert.Equal("loading1", Scene);
        Time.timeScale = 1;
        Wait(7.1f);
        Assert.Equal("car1", Scene);
    }

    [Fact]
    public void LevelShowsTheChosenCarAndItsPaint()
    {
        PlayerPrefs.SetInt("car", 2);
        PlayerPrefs.SetInt("sahinrenk2", 6);
        Open("car1");
        Assert.Equal(new[] { "araba2", "araba2camera", "canvas12" }, Shown(carObjects));
        Assert.Equal(new Color(0, 0.18431373f, 1, 1), scenes.materials["car2rengi"].color);
    }

    [Fact]
    public void ValuesOutOfRangeLeaveTheSceneAsItWas()
    {
        PlayerPrefs.SetInt("car", 6);
        PlayerPrefs.SetInt("sahinrenk1", 13);
        Open("car1");
        Assert.Empty(Shown(carObjects));
        Assert.Equal(new Color(1, 1, 1, 1), scenes.materials["car1rengi"].color);
    }

    [Fact]
    public void DriftPointsAreCountedThenBanked()
    {
        Open("car1");
        Drift(150);
        Assert.Equal(new[] { "go" }, Shown(tiers));
        Assert.Equal("+ 150", Component<UnityEngine.UI.Text>("gotext").text);
        // Banking comes about 2 s after sliding stops: 1.9 s (114 frames) is too soon and 2.1 s
        // (126 frames) is past it.
        Wait(1.9f);
        Assert.Equal(0, PlayerPrefs.GetInt("drifpuanasili"));
        Wait(0.2f);
        Assert.Equal(150, PlayerPrefs.GetInt("drifpuanasili"));
        Assert.Equal("150", Component<UnityEngine.UI.Text>("dpasilText").text);
        Assert.Equal(new[] { "tiss" }, Shown(tiers));
    }

    [Fact]
    public void TierThresholds()
    {
        Open("car1");
        // The steps add up with no pause, totalling 99, 100, 249, 250, 500, 999 and 1000. That
        // places go from 100, good from 250, super from 500 and perfect from 1000.
        foreach (var (frames, tier) in new[] { (99, "tiss"), (1, "go"), (149, "go"), (1, "good"), (250, "super"), (499, "super"), (1, "perfect") })
        {
            Drift(frames);
            Assert.Equal((Points.dppuan, tier), (Points.dppuan, string.Join(",", Shown(tiers))));
        }
    }

    [Fact]
    public void DriftingAgainWithinTwoSecondsKeepsCounting()
    {
        Open("car1");
        Drift(60);
        Wait(1);
        Drift(90);
        Assert.Equal((0, 150), (PlayerPrefs.GetInt("drifpuanasili"), Points.dppuan));
        Wait(2.1f);
        Assert.Equal(150, PlayerPrefs.GetInt("drifpuanasili"));
    }

    [Fact]
    public void BankedPointsBecomeMoney()
    {
        PlayerPrefs.SetInt("driftpuanpara", 10);
        PlayerPrefs.SetInt("drifpuanasili", 5);
        Open("car1");
        // The 30 frames bank onto the saved 5, making 35. The button adds that to 10 for 45 and
        // clears the banked value, and the next 30 frames bring the total to 75.
        Drift(30);
        Wait(2.1f);
        Points.puanhesaplabutton();
        Assert.Equal((45, 0), (PlayerPrefs.GetInt("driftpuanpara"), PlayerPrefs.GetInt("drifpuanasili")));
        Drift(30);
        Wait(2.1f);
        Points.puanhesaplabutton();
        Assert.Equal(75, PlayerPrefs.GetInt("driftpuanpara"));
    }

    [Fact]
    public void PauseStopsTimeAndResumeRestartsIt()
    {
        Open("car1");
        Script<menukodu>().stopbutton();
        Assert.Equal(0, Time.timeScale);
        Script<menukodu>().startbutton();
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PromptsShowOneAtATimeAndYesOpensHome()
    {
        Open("car1");
        var menu = Script<menukodu>();
        menu.homebutton();
        Assert.Equal(new[] { "homeyesmi" }, Shown("homeyesmi", "restartyesmi"));
        menu.restartbutton();
        Assert.Equal(new[] { "restartyesmi" }, Shown("homeyesmi", "restartyesmi"));
        menu.restartbuttonno();
        Assert.Empty(Shown("homeyesmi", "restartyesmi"));
        menu.stopbutton();
        // Neither a frame nor a scene switch changes Time.timeScale, so the 1 after the pause
        // comes from the game's scripts, not the engine.
        menu.homebuttonyes();
        Assert.Equal(new[] { "reklamcilar", "reklamcilar2" }, Shown("reklamcilar", "reklamcilar2"));
        Wait(1f / 60);
        Assert.Equal(("home", 1f), (Scene, Time.timeScale));
    }

    [Fact]
    public void RestartReloadsTheLevelNowLoaded()
    {
        Open("car1");
        Drift(30);
        var menu = Script<menukodu>();
        menu.stopbutton();
        menu.restartbuttonyes();
        // Two frames leave room for a switch at the end of one frame and the rebuilt scene's Awake
        // and Start in the next. The new scripts start again from zero points.
        Wait(2f / 60);
        Assert.Equal(("car1", 1f), (Scene, Time.timeScale));
        Assert.NotSame(menu, Script<menukodu>());
        Assert.Equal(0, Points.dppuan);
    }
}
