// The player program: does the engine player's part for the game. It loads scene 0 and runs frames
// of 1/60 s from its first; it reads commands from standard input, one a line: a script's handler name clicks it,
// "wait S" runs S seconds of frames, "drift on" / "drift off" sets the wheels' sliding flag. At start
// and after each command it prints what on screen differs from before. PlayerPrefs are read from a
// file at start and written back at the end (playerprefs.txt, or the path given as argument).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

const float frameTime = 1f / 60;
var prefsPath = args.Length > 0 ? args[0] : "playerprefs.txt";
if (File.Exists(prefsPath))
    foreach (var line in File.ReadAllLines(prefsPath))
        PlayerPrefs.SetInt(line.Split('=')[0], int.Parse(line.Split('=')[1]));

var scenes = new Scenes();
var last = new Dictionary<string, string>();
Engine.Load(Scenes.buildList, scenes.Build);
Run(1);
Show();
string command;
while (!Engine.quitting && (command = Console.ReadLine()) != null)
{
    command = command.Trim();
    if (command.StartsWith("wait ") && float.TryParse(command.Substring(5), CultureInfo.InvariantCulture, out var seconds))
        Run((int)Math.Round(seconds / frameTime));
    else if (command == "drift on" || command == "drift off")
        RCC_WheelCollider.dpal = command == "drift on" ? 1 : 0;
    else if (Handler(command) is (MonoBehaviour script, MethodInfo method))
    {
        method.Invoke(script, null);
        Show();
        Run(1);
    }
    else
    {
        Console.WriteLine($"no handler named {command}");
        continue;
    }
    Show();
}
File.WriteAllLines(prefsPath, PlayerPrefs.all.Select(pref => $"{pref.Key}={pref.Value}"));

// Runs frames; a scene loaded by the last one gets its first frame (Awake, Start) before it is shown.
void Run(int frames)
{
    var loaded = false;
    for (var i = 0; i < frames; i++)
        loaded = Engine.Frame(frameTime);
    if (loaded)
        Engine.Frame(frameTime);
}

// The public method of that name on a script of the loaded scenes, as a button's OnClick calls it.
(MonoBehaviour, MethodInfo)? Handler(string name)
{
    foreach (var script in Engine.objects.SelectMany(o => o.GetComponents<MonoBehaviour>()))
        if (script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) is MethodInfo method)
            return (script, method);
    return null;
}

// Prints each name and value that differs from the last print; an object not seen before counts as hidden.
void Show()
{
    var now = new Dictionary<string, string>();
    foreach (var (name, value) in scenes.Screen())
    {
        if (!now.ContainsKey(name) && last.GetValueOrDefault(name, "hidden") != value)
            Console.WriteLine($"{name}: {value}");
        now[name] = value;
    }
    last = now;
}
