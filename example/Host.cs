using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The host's part of the game: runs a frame, or several, for each typed line, and tells what a player would see change.
public class Host
{
    GameObject pointed;
    bool entered;
    bool loaded;
    Dictionary<GameObject, string[]> shown;

    public Host(int scene)
    {
        Scenes.Register();
        SceneManager.sceneLoaded += _ =>
        {
            loaded = true;
            shown = Looks();
        };
        SceneManager.LoadScene(scene);
    }

    // the keys held by name; hit, end, over NAME, off, wait N, or nothing held
    public void Play(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).ToList();
        if (words.Count == 2 && words[0] == "wait")
        {
            for (var frames = int.Parse(words[1]); frames > 0; frames--) Frame(new List<string>(), null);
            return;
        }
        if (words.Count == 2 && words[0] == "over")
        {
            Leave();
            pointed = GameObject.Find(words[1]);
            words.Clear();
        }
        if (words.Remove("off")) Leave();
        var touched = words.Remove("hit") ? "trigger" : words.Remove("end") ? "endwall" : null;
        Frame(words, touched);
    }

    // the player walks into the trigger or the end wall before Update, as the engine's physics does
    void Frame(List<string> keys, string touched) => Engine.Frame(keys, () =>
    {
        if (touched != null) GameObject.Find("you")?.SendMessage("OnTriggerEnter", GameObject.Find(touched).GetComponent<Collider>());
        if (pointed == null) return;
        if (!entered) pointed.SendMessage("OnMouseEnter");
        entered = true;
        pointed.SendMessage("OnMouseOver");
    });

    void Leave()
    {
        pointed?.SendMessage("OnMouseExit");
        pointed = null;
        entered = false;
    }

    // what changed since the last time it was asked
    public string Changes()
    {
        var lines = new List<string>();
        if (loaded) lines.Add("scene " + SceneManager.GetActiveScene().buildIndex);
        var now = Looks();
        foreach (var (gameObject, looks) in now)
            if (shown.TryGetValue(gameObject, out var before))
                lines.AddRange(looks.Where((look, i) => look != before[i]).Select(look => gameObject.name + " " + look));
        lines.AddRange(shown.Keys.Where(o => !now.ContainsKey(o)).Select(o => o.name + " destroyed"));
        loaded = false;
        shown = now;
        return string.Concat(lines.Select(l => l + "\n"));
    }

    static Dictionary<GameObject, string[]> Looks() => SceneManager.GetActiveScene().GetRootGameObjects().ToDictionary(o => o, Look);

    static string[] Look(GameObject gameObject) => new[]
    {
        "position " + gameObject.transform.position,
        "scale " + gameObject.transform.localScale,
        "text: " + gameObject.GetComponent<Text>()?.text,
        "walkright " + gameObject.GetComponent<Animator>()?.GetBool("walkright"),
        "stand " + gameObject.GetComponent<Animator>()?.GetBool("stand"),
        "played " + string.Join(", ", gameObject.GetComponent<AudioSource>()?.played.Select(clip => clip.name) ?? new string[0]),
    };
}
