using System;
using System.Linq;
using UnityEngine;
using Velnotia.Admob;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game as the player program does: the scenes built by Scenes, frames of 1/60 s.
/// Each test starts from empty PlayerPrefs and a new run.
/// </summary>
public abstract class GameTest
{
    const float frameTime = 1f / 60;

    protected Scenes scenes = new Scenes();

    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        RCC_WheelCollider.dpal = 0;
        AdmobManager.Instance = new AdmobManager();
    }

    /// <summary>
    /// Starts a run in that scene of the build list and runs its first frame.
    /// </summary>
    protected void Open(string scene)
    {
        var first = true;
        Engine.Load(Scenes.buildList, name =>
        {
            if (!first || name == scene)
                scenes.Build(name);
            first = false;
        });
        if (scene != "home")
        {
            Application.LoadLevel(scene);
            Engine.Frame(frameTime);
        }
        Engine.Frame(frameTime);
    }

    protected void Wait(float seconds)
    {
        for (var i = 0; i < Math.Round(seconds / frameTime); i++)
            Engine.Frame(frameTime);
    }

    protected string Scene => Scenes.buildList[Application.loadedLevel];

    protected T Script<T>() => Engine.objects.SelectMany(o => o.GetComponents<T>()).Last();

    protected GameObject Object(string name) => Engine.objects.Last(o => o.name == name);

    protected T Component<T>(string name) => Object(name).GetComponent<T>();

    protected string[] Shown(params string[] names) => names.Where(name => Object(name).activeSelf).ToArray();
}
