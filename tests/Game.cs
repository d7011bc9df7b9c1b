using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in holds one game at a time, so the tests play one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays through the host and the scene layouts as the program joins them.
static class Game
{
    /// <summary>
    /// Every test starts here, so each scene has already run one step with no input before the
    /// test's first Play.
    /// </summary>
    public static Host Start(int scene)
    {
        var host = new Host(scene);
        host.Play("");
        return host;
    }

    public static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;

    public static Vector3 Position(string name) => GameObject.Find(name).transform.position;

    public static Vector3 Scale(string name) => GameObject.Find(name).transform.localScale;
}
