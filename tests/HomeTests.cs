/*
 * Calls the home scripts' public handlers directly, as button clicks would, and checks which named
 * objects are active, the camera animators' flags, PlayerPrefs, material colours, the audio source
 * and the ad manager. Each test opens home after the base constructor has reset the shared state,
 * so Awake and Start have run once before any handler; handlers then act between frames, and their
 * effects are checked before any Update reacts unless the test waits.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Velnotia.Admob;
using Xunit;

public class HomeTests : GameTest
{
    /// <summary>
    /// These are the names of objects Scenes made for the home scripts' fields. Object finds each
    /// one with Last, which throws for an unknown name, so a typo fails the test rather than
    /// reading as hidden.
    /// </summary>
    static readonly string[] cars = { "car1", "car2", "car3", "car4", "car5" };
    static readonly string[] labels = { "car1yazi", "car2yazi", "car3yazi", "car4yazi", "car5yazi" };
    static readonly string[] colorPanels = { "car1colorpanel", "car2colorpanel", "car3colorpanel", "car4colorpanel", "car5colorpanel" };
    static readonly string[] carButtons = { "car1playbutton", "car2playbutton", "car3playbutton", "car4playbutton", "car5playbutton", "car1satinalbutton", "car2satinalbutton", "car3satinalbutton", "car4satinalbutton" };
    static readonly string[] views = cars.Concat(labels).Concat(colorPanels).Concat(new[] { "storeicis", "kameraicis", "kameraicis2", "colorgecis", "arabasecmepanelplay" }).ToArray();
    /// <summary>
    /// GetBool answers false for a flag never set, so a missing flag reads as off.
    /// </summary>
    static readonly string[] animators = { "kameraci", "kameraci2", "kameraci21", "kameraci3", "kameraci4", "kameraci5" };

    arabasecme Menu => Script<arabasecme>();

    bool Flag(string animator, string flag) => Component<Animator>(animator).GetBool(flag);

    [Fact]
    public void StartShowsTheSavedCar()
    {
        PlayerPrefs.SetInt("car", 4);
        Open("home");
        Assert.Equal(new[] { "car4" }, Shown(cars));
    }

    [Fact]
    public void FirstRunStoresCar3()
    {
        Open("home");
        // GetInt gives 0 for a missing key, and the first frame turns that into a stored 3 while
        // showing no car.
        Assert.Equal(3, PlayerPrefs.GetInt("car"));
        Assert.Empty(Shown(cars));
    }

    [Fact]
    public void SelectingACarShowsItAndTheBuyViewWhenNotOwned()
    {
        Open("home");
        Menu.kameradegis = true;
        Menu.car2secme();
        Assert.Equal(new[] { "car2", "car2yazi", "kameraicis2" }, Shown(cars.Concat(labels).Append("kameraicis2").ToArray()));
        Assert.Equal(new[] { "kameraci3" }, animators.Where(a => Flag(a, "kameragecis1")));
        Assert.Equal(2, PlayerPrefs.GetInt("car"));
    }

    [Fact]
    public void OwnedCarsAndCar5NeedNoPurchase()
    {
        // car1satinalma set to 1 marks car 1 as owned, so its buy view kameraicis2 stays hidden.
        // car0secme later selects car5, which needs no such key.
        PlayerPrefs.SetInt("car1satinalma", 1);
        PlayerPrefs.SetInt("car", 1);
        Open("home");
        Menu.car1secme();
        Assert.Empty(Shown("kameraicis2"));
        Menu.car2secme();
        Menu.car0secme();
        Assert.Equal(new[] { "car5", "car5yazi" }, Shown(cars.Concat(labels).Append("kameraicis2").ToArray()));
        Assert.Equal(5, PlayerPrefs.GetInt("car"));

        Menu.playtime();
        Assert.Equal(new[] { "car5playbutton" }, Shown(carButtons));
        Menu.car1play();
        Assert.Equal(new[] { "car1playbutton" }, Shown(carButtons));
    }

    [Fact]
    public void StoreColourAndPlainViews()
    {
        PlayerPrefs.SetInt("car", 2);
        Open("home");
        Menu.storeacme();
        Assert.Equal(new[] { "car2", "car2yazi", "storeicis", "kameraicis", "kameraicis2" }, Shown(views));
        Assert.All(animators, a => Assert.True(Flag(a, "kameragecis1")));
        Assert.False(Flag("kameraci", "kameragecis2"));

        Menu.coloracma();
        Assert.Equal(new[] { "car2", "car2colorpanel", "kameraicis", "colorgecis" }, Shown(views));
        Menu.car4color();
        Assert.Equal(new[] { "car4", "car4colorpanel" }, Shown(cars.Concat(colorPanels).ToArray()));
        Assert.True(Flag("kameraci5", "kameragecis1"));
        Assert.Equal(4, PlayerPrefs.GetInt("car"));

        Menu.carpitime();
        Assert.Equal(new[] { "car4" }, Shown(views));
        Assert.All(animators, a => Assert.False(Flag(a, "kameragecis1")));
    }

    [Fact]
    public void PlayViewOffersTheBuyButtonForACarNotOwned()
    {
        Open("home");
        Menu.playtime();
        Assert.Equal(new[] { "car3", "car3satinalbutton" }, Shown(cars.Concat(carButtons).ToArray()));
        Assert.True(Flag("kameraci", "kameragecis2"));
        Assert.True(Flag("kameraci4", "kameragecis3"));

        // After baslabutton2, car4play must leave every start button hidden. That includes
        // startbutton1, the object Scenes also hands arabasecme as its startbutton field through
        // the sameObject map.
        Script<oyunabaslama>().baslabutton2();
        Menu.car4play();
        Assert.Equal(new[] { "car4", "car4satinalbutton" }, Shown(cars.Concat(carButtons).ToArray()));
        Assert.Empty(Shown("startbutton1", "startbutton2", "startbutton3", "startbutton4", "startbutton5"));
        Assert.Equal(4, PlayerPrefs.GetInt("car"));
    }

    [Fact]
    public void ExitAsksFirstAndYesQuits()
    {
        Open("home");
        Menu.Exittime();
        Assert.True(Object("exityesmi").activeSelf);
        Menu.exitno();
        Assert.False(Object("exityesmi").activeSelf);
        Assert.False(Engine.quitting);
        Menu.exityes();
        Assert.True(Engine.quitting);
    }

    [Fact]
    public void PaintingTintsTheMaterialAndSavesItsCode()
    {
        Open("home");
        Script<colorselect>().car3sari();
        // 0.98039216 is 250/255. The saved code 10 is what a later load repaints from.
        Assert.Equal(new Color(1, 0.98039216f, 0, 1), scenes.materials["car3rengi"].color);
        Assert.Equal(10, PlayerPrefs.GetInt("sahinrenk3"));
    }

    // The colour in 0-255 channel values, as both palettes write it.
    static string Channels(Color color) => string.Join(",", new[] { color.r, color.g, color.b, color.a }.Select(c => System.Math.Round(c * 255)));

    [Fact]
    public void EverySavedPaintCodeRestoresThePaintedColour()
    {
        Open("home");
        foreach (var handler in typeof(colorselect).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            // Each handler name must start with a four-character car prefix, such as car3, whose
            // carNrengi material exists, or this lookup throws.
            var car = handler.Name.Substring(0, 4);
            var material = scenes.materials[car + "rengi"];
            handler.Invoke(Script<colorselect>(), null);
            var painted = Channels(material.color);
            // The second Open builds new scripts but reuses this same Material, since
            // scenes.materials lasts for the whole test. Only the saved paint code can undo the
            // grey.
            material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            Open("home");
            // Comparing channels as 0-255 values absorbs float differences, and the handler name
            // in both tuples marks which handler failed.
            Assert.Equal((handler.Name, painted), (handler.Name, Channels(material.color)));
        }
    }

    [Fact]
    public void LevelListArmsCancelsAndConfirms()
    {
        Open("home");
        var levels = Script<oyunabaslama>();
        // Scenes makes only the playbutton objects active at first. Arming level 3 therefore shows
        // as startbutton3 replacing playbutton3.
        levels.baslabutton3();
        Assert.Equal(new[] { "playbutton1", "playbutton2", "startbutton3", "playbutton4", "playbutton5" },
            Shown("playbutton1", "startbutton1", "playbutton2", "startbutton2", "playbutton3", "startbutton3", "playbutton4", "startbutton4", "playbutton5", "startbutton5"));
        levels.sonred3();
        Assert.Equal(new[] { "playbutton3" }, Shown("playbutton3", "startbutton3"));
        levels.baslabutton1();
        levels.sononay1();
        // Wait rounds 1/60 s to exactly one frame, and the engine switches scenes at the end of
        // that frame.
        Wait(1f / 60);
        Assert.Equal("loading1", Scene);
    }

    [Fact]
    public void MusicPlaysTheNextTrackWhenOneEnds()
    {
        Open("home");
        // Each of the four tracks lasts 3 s (3 × 44100 samples at 44100 Hz). muzikler0 to
        // muzikler3 are the four objects Scenes makes for a GameObject[] field.
        var audio = Component<AudioSource>("audio");
        Assert.Equal(("track1", true), (audio.clip.name, audio.isPlaying));
        Assert.Equal(new[] { "muzikler0" }, Shown("muzikler0", "muzikler1", "muzikler2", "muzikler3"));
        // 3.1 s is 186 frames, which is past track1's 3 s. Within each frame, audio advances
        // before Update runs.
        Wait(3.1f);
        Assert.Equal(("track2", true), (audio.clip.name, audio.isPlaying));
        Assert.Equal(new[] { "muzikler1" }, Shown("muzikler0", "muzikler1", "muzikler2", "muzikler3"));
    }

    [Fact]
    public void MusicWrapsBothWaysAndStaysSilentWhenStopped()
    {
        Open("home");
        var music = Script<musictime>();
        var audio = Component<AudioSource>("audio");
        music.playLeftMusic();
        Assert.Equal("track4", audio.clip.name);
        music.playNextMusic();
        Assert.Equal("track1", audio.clip.name);
        music.stopmusic();
        // Ten seconds span more than three tracks, so finding track1 still set and silent shows
        // that nothing restarted the music.
        Wait(10);
        Assert.Equal(("track1", false), (audio.clip.name, audio.isPlaying));
        music.playmusic();
        Wait(1);
        Assert.True(audio.isPlaying);
    }

    [Fact]
    public void InterstitialIsRequestedAtStartAndShownOnDemand()
    {
        Open("home");
        Assert.True(AdmobManager.Instance.interstitialLoaded);
        // car1's script list has no SampleSceneController. Finding one after the switch therefore
        // means the home one was kept across the load; Last would throw if none existed.
        Application.LoadLevel("car1");
        Wait(1f / 60);
        Script<SampleSceneController>().tam();
        Assert.Equal((false, 1), (AdmobManager.Instance.interstitialLoaded, AdmobManager.Instance.interstitialsShown));
        Script<SampleSceneController>().tam();
        Assert.Equal(1, AdmobManager.Instance.interstitialsShown);
    }
}
