using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds the objects its scene holds, named as the scripts look them up, on an empty
/// engine stand-in.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Clear();
        // nailscene sets its tally back only where a visit ends, so each test starts it anew.
        typeof(nailscene).GetField("count", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
    }

    protected static GameObject Obj(string name, bool active = true)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        return go;
    }

    protected static T Add<T>(string name, bool active = true) where T : Component, new()
    {
        return Obj(name, active).AddComponent<T>();
    }

    /// <summary>
    /// A sprite drawn with the given alpha (0: a layer not yet coloured).
    /// </summary>
    protected static SpriteRenderer Sprite(string name, float alpha = 1f, bool enabled = true)
    {
        SpriteRenderer sprite = Add<SpriteRenderer>(name);
        sprite.color = new Color(1f, 1f, 1f, alpha);
        sprite.enabled = enabled;
        return sprite;
    }

    /// <summary>
    /// An object with an enabled 2D collider, such as a tool the player drags.
    /// </summary>
    protected static GameObject Tool(string name, bool active = true)
    {
        GameObject go = Obj(name, active);
        go.AddComponent<BoxCollider2D>();
        return go;
    }

    /// <summary>
    /// A face collider carrying script T, with a tag such as "right" or "left".
    /// </summary>
    protected static T Side<T>(string name, string tag) where T : Component, new()
    {
        GameObject go = Tool(name);
        go.tag = tag;
        return go.AddComponent<T>();
    }

    protected static void Objs(params string[] names)
    {
        foreach (string name in names) Obj(name);
    }

    protected static void Near(Vector3 expected, GameObject go)
    {
        Vector3 actual = go.transform.localPosition;
        Assert.True(Vector3.Distance(expected, actual) < 1e-3f, go.name + ": expected " + expected + ", was " + actual);
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    protected static bool Shown(string name)
    {
        return Find(name).GetComponent<SpriteRenderer>().enabled;
    }

    /// <summary>
    /// A button that asks for one interstitial and loads a scene, which is there after the frame.
    /// </summary>
    protected static void AsksForAnAdAndLoads(string scene, Action press)
    {
        int asked = ConsoliAds.Instance.interstitialsRequested;
        press();
        Host.Frame();
        Assert.Equal(asked + 1, ConsoliAds.Instance.interstitialsRequested);
        Assert.Equal(scene, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }
}
