using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state, as in Unity: one case at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each case starts a new scene with time running and reads the engine's log of its own.
/// </summary>
public abstract class SceneTest
{
    readonly StringWriter log = new StringWriter();

    protected SceneTest()
    {
        Engine.NewScene();
        Time.timeScale = 1;
        Console.SetOut(log);
    }

    /// <summary>
    /// How many lines of the log hold that text.
    /// </summary>
    protected int Logged(string text) => log.ToString().Split('\n').Count(line => line.Contains(text));

    protected static GameObject Obj(string name) => GameObject.Find(name);

    protected static bool Plays(string name, string clip) => Obj(name).GetComponent<Animation>().IsPlaying(clip);
}
