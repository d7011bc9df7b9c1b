// A stand-in for the Unity engine, written from the scripts' calls: its frame loop, the keyboard, and the calls to the engine itself.
// It holds only what the scripts and the host call, and draws, simulates and plays nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        // One frame: the keys held in it by name, the behaviours' Start once, what the host delivers
        // before Update (the physics' and the pointer's messages), Update, then a scene load asked for.
        public static void Frame(IEnumerable<string> keys, Action beforeUpdate)
        {
            SceneManager.LoadAsked();
            Input.Hold(keys);
            foreach (var behaviour in Behaviours().Where(b => !b.started))
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            beforeUpdate();
            foreach (var behaviour in Behaviours()) behaviour.Call("Update");
            SceneManager.LoadAsked();
        }

        static List<MonoBehaviour> Behaviours() => SceneManager.objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
    }

    public enum KeyCode
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Space, Escape
    }

    public static class Input
    {
        static HashSet<string> held = new HashSet<string>(), before = new HashSet<string>();

        internal static void Hold(IEnumerable<string> keys)
        {
            before = held;
            held = new HashSet<string>(keys);
        }

        public static bool GetKey(string name) => held.Contains(name);

        public static bool GetKey(KeyCode key) => GetKey(Name(key));

        public static bool GetKeyDown(KeyCode key) => held.Contains(Name(key)) && !before.Contains(Name(key));

        public static bool GetKeyUp(string name) => !held.Contains(name) && before.Contains(name);

        public static bool GetKeyUp(KeyCode key) => GetKeyUp(Name(key));

        static string Name(KeyCode key) => key.ToString().ToLowerInvariant();
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }
}
