// The scenes of the build list, made from code when the engine loads them: one object per script,
// carrying that script, and each public reference field filled as the Unity inspector would fill it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Velnotia.Admob;

public class Scenes
{
    public static readonly string[] buildList = { "home", "loading1", "car1" };

    static readonly Dictionary<string, Type[]> scripts = new Dictionary<string, Type[]>
    {
        ["home"] = new[] { typeof(arabasecme), typeof(colorselect), typeof(hangirenk), typeof(oyunabaslama), typeof(musictime), typeof(SampleSceneController) },
        ["loading1"] = new[] { typeof(loading) },
        ["car1"] = new[] { typeof(hangiaraba), typeof(hangirenk), typeof(driftpuayazidir), typeof(menukodu) },
    };

    /// <summary>
    /// Fields that name, under another name, an object that another script names: arabasecme's
    /// startbutton is oyunabaslama's startbutton1, the first level's start button.
    /// </summary>
    static readonly Dictionary<string, string> sameObject = new Dictionary<string, string> { ["startbutton"] = "startbutton1" };

    /// <summary>
    /// The material assets, one instance of each for the whole run.
    /// </summary>
    public readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();

    Dictionary<string, GameObject> sceneObjects;

    public void Build(string scene)
    {
        sceneObjects = new Dictionary<string, GameObject>();
        foreach (var type in scripts[scene])
        {
            var script = new GameObject(type.Name).AddComponent(type);
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                var value = Reference(field.Name, field.FieldType);
                if (value != null)
                    field.SetValue(script, value);
            }
        }
    }

    object Reference(string name, Type type)
    {
        if (type == typeof(GameObject))
            return SceneObject(sameObject.GetValueOrDefault(name, name));
        if (type == typeof(GameObject[]))
            return Enumerable.Range(0, 4).Select(i => SceneObject(name + i)).ToArray();
        if (type == typeof(AudioClip[]))
            return Enumerable.Range(1, 4).Select(i => AudioClip.Create("track" + i, 3 * 44100, 2, 44100, false)).ToArray();
        if (type == typeof(Material))
        {
            if (!materials.ContainsKey(name))
                materials[name] = new Material { name = name };
            return materials[name];
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            var holder = SceneObject(name);
            return holder.GetComponent(type) ?? holder.AddComponent(type);
        }
        return null;
    }

    /// <summary>
    /// Objects start hidden, but for the level list's play buttons.
    /// </summary>
    GameObject SceneObject(string name)
    {
        if (!sceneObjects.TryGetValue(name, out var found))
        {
            found = sceneObjects[name] = new GameObject(name);
            found.SetActive(name.StartsWith("playbutton"));
        }
        return found;
    }

    /// <summary>
    /// What is on screen now, one name and value each.
    /// </summary>
    public IEnumerable<(string, string)> Screen()
    {
        yield return ("scene", buildList[Application.loadedLevel]);
        foreach (var shown in Engine.objects)
        {
            yield return (shown.name, shown.activeSelf ? "shown" : "hidden");
            if (shown.GetComponent<UnityEngine.UI.Text>()?.text is string text)
                yield return (shown.name + ".text", text);
            foreach (var flag in shown.GetComponent<Animator>()?.flags ?? new Dictionary<string, bool>())
                yield return (shown.name + "." + flag.Key, flag.Value.ToString());
            if (shown.GetComponent<AudioSource>() is AudioSource source)
                yield return (shown.name + ".playing", source.isPlaying ? source.clip.name : "none");
        }
        foreach (var material in materials.Values)
            yield return (material.name, material.color.ToString());
        foreach (var pref in PlayerPrefs.all)
            yield return ("PlayerPrefs." + pref.Key, pref.Value.ToString());
        yield return ("Time.timeScale", Time.timeScale.ToString(System.Globalization.CultureInfo.InvariantCulture));
        yield return ("interstitial", AdmobManager.Instance.interstitialLoaded ? "loaded" : "none");
        yield return ("interstitials shown", AdmobManager.Instance.interstitialsShown.ToString());
    }
}
