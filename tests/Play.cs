// Test helper: every test plays through the host from a fresh engine, GameManager and AdsHandler.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share the engine, the singletons and the console, which is why parallel test runs are
/// turned off for the assembly.
/// </summary>
public static class Play
{
    static StringWriter output;

    public static void Start(string scene)
    {
        // Each of these types must have a private static field named instance; setting it to null
        // makes the next Instance access build a fresh object.
        foreach (Type singleton in new[] { typeof(GameManager), typeof(AdsHandler) })
            singleton.GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        output = new StringWriter();
        // Console output is redirected before Host.Start, so messages from the first load are
        // captured too.
        Console.SetOut(output);
        Host.Start(scene);
    }

    public static void Do(params string[] lines) { foreach (string line in lines) Host.Command(line); }

    public static string Output { get { return output.ToString(); } }

    /// <summary>The scene loaded last.</summary>
    public static string Scene
    {
        // It takes the last output line starting with "load " and strips that prefix and any
        // trailing \r, so "load level_2\r" gives "level_2"; Last throws if no such line exists.
        get { return Output.Split('\n').Last(l => l.StartsWith("load ")).Substring(5).Trim(); }
    }

    public static GameObject Find(string name) { return GameObject.Find(name); }
    public static tk2dSprite Sprite(string name) { return Find(name).GetComponent<tk2dSprite>(); }
    public static tk2dButton Button(string name) { return Find(name).GetComponent<tk2dButton>(); }
    public static bool Pressable(string name) { return Find(name).GetComponent<BoxCollider>().enabled; }
    public static GameManager Game { get { return GameManager.Instance; } }

    /// <summary>Dresses every category (the second one is MUSTACHE or BODY) in its first piece.</summary>
    public static void DressAll(string second)
    {
        // Each category tap is followed by a tap on Piece_1, and the closing wait runs 12 frames
        // so the dressing settles.
        foreach (string category in new[] { "CAP", second, "BOW", "LOWER", "PROP" }) Do("tap " + category, "tap Piece_1");
        Do("wait 0.2");
    }

    /// <summary>As BgSoundScript does when its countdown ends.</summary>
    public static void PrepareInterstitial()
    {
        // isAdReady is set before the interstitial is prepared, as the countdown would do.
        Game.isAdReady = true;
        AdsHandler.Instance.InitializeAdmobInterstitial();
    }

    public static void At(float x, float y, string name)
    {
        Vector3 position = Find(name).transform.position;
        // Positions match within 0.01 on x and y; z is not checked.
        Assert.Equal(x, position.x, 0.01f);
        Assert.Equal(y, position.y, 0.01f);
    }
}
