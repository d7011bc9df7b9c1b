/*
 * Register fills SceneManager.layouts with one action per build index, 0 to 7, and the engine runs
 * that action when the scene loads. Story, Level and Thought each create a named object, add its
 * script, and pass it to Wire, which fills the script's fields by reflection. Register must run
 * before the first LoadScene, as Host's constructor does.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The game's scenes as the editor holds them, by build index: just the objects that the scripts use,
// each script on its object, and each public field it reads set to a blank placeholder named after the field.
public static class Scenes
{
    public static void Register()
    {
        // scenes 0, 3 and 6 are stories with thought objects, 1, 2, 4 and 5 are levels, and 7 is a
        // bare endscreen.
        SceneManager.layouts[0] = () =>
        {
            Story<ShortStories>(0);
            Thought<intromousethought1, intromouse>("thought1");
            Thought<intromousethought2, intromouse>("thought2");
            Thought<intromousethought3, intromouse>("thought3");
        };
        SceneManager.layouts[1] = () => Level<CollisionDetection>(1);
        SceneManager.layouts[2] = () => Level<CollisionDetection2>(2);
        SceneManager.layouts[3] = () =>
        {
            Story<ShortStories2>(3);
            Thought<intermedthought1, intermedmouse>("thought1");
            Thought<intermedthought2, intermedmouse>("thought2");
        };
        SceneManager.layouts[4] = () => Level<CollisionDetection3>(4);
        SceneManager.layouts[5] = () => Level<CollisionDetection4>(5);
        SceneManager.layouts[6] = () =>
        {
            Story<ShortStories3>(6);
            Thought<epiloguethought1, epiloguemouse>("thought1");
            Thought<epiloguethought2, epiloguemouse>("thought2");
            Thought<epiloguethought3, epiloguemouse>("thought3");
        };
        SceneManager.layouts[7] = () => Movement(new GameObject("endscreen"), 7);
    }

    static void Story<T>(int level) where T : MonoBehaviour, new()
    {
        var story = new GameObject("story");
        Wire(story.AddComponent<T>());
        Movement(story, level);
    }

    // the player, you, walks the level past one trigger to the end wall
    static void Level<T>(int level) where T : MonoBehaviour, new()
    {
        var you = new GameObject("you");
        Wire(you.AddComponent<T>());
        Movement(you, level);
        // the Animator is where Host reads the walkright and stand flags.
        you.AddComponent<Animations>();
        you.AddComponent<Animator>();
        // Host finds these two by name and sends their Collider with OnTriggerEnter.
        new GameObject("trigger") { tag = "TriggerObj" }.AddComponent<Collider>();
        new GameObject("endwall") { tag = "EndWall" }.AddComponent<Collider>();
    }

    static void Thought<TThought, TMouse>(string name) where TThought : MonoBehaviour, new() where TMouse : MonoBehaviour, new()
    {
        var thought = new GameObject(name);
        Wire(thought.AddComponent<TThought>());
        // the mouse script is not wired; only the thought script's fields are set.
        thought.AddComponent<TMouse>();
    }

    // currentLevel is the scene's build index
    static void Movement(GameObject gameObject, int level) => gameObject.AddComponent<SceneMovement>().currentLevel = level;

    static void Wire(MonoBehaviour script)
    {
        // GetFields with no flags lists only public fields; fields of any other type keep their
        // defaults.
        foreach (var field in script.GetType().GetFields())
        {
            // an object made earlier in the same layout is reused; otherwise a new empty one is
            // created.
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, GameObject.Find(field.Name) ?? new GameObject(field.Name));
            // Text and AudioSource fields always get a fresh object, even if one with that name
            // exists.
            if (field.FieldType == typeof(Text)) field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
            if (field.FieldType == typeof(AudioSource)) field.SetValue(script, new GameObject(field.Name).AddComponent<AudioSource>());
            // the clip sits in no scene; its name is what Host prints after played.
            if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
        }
    }
}
