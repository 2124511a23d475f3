// Plain stand-in for the Unity engine, with a frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        Dictionary<IEnumerator, float> routines = new();

        public MonoBehaviour() { Send("Awake"); Send("OnEnable"); }

        void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

        /// <summary>
        /// Builds a new T each call, unlike Unity, which returns the attached component or null.
        /// </summary>
        public T GetComponent<T>() where T : new() => new T();

        public void StartCoroutine(IEnumerator routine) => Step(routine);

        void Step(IEnumerator routine)
        {
            if (routine.MoveNext()) routines[routine] = (routine.Current as WaitForSeconds)?.seconds ?? 0;
            else routines.Remove(routine);
        }

        public void Frame(float seconds)
        {
            Send("Update");
            foreach (var routine in new List<IEnumerator>(routines.Keys))
                if ((routines[routine] -= seconds) <= 0) Step(routine);
        }
    }

    public class Animator { public void SetBool(string name, bool value) => Console.WriteLine(name + ": " + value); }

    public class WaitForSeconds { internal float seconds; public WaitForSeconds(float seconds) => this.seconds = seconds; }

    public static class Input { public static string buttonDown; public static bool GetButtonDown(string name) => name == buttonDown; }

    namespace SceneManagement
    {
        /// <summary>
        /// Only prints; Unity loads the scene.
        /// </summary>
        public static class SceneManager { public static void LoadScene(string name) => Console.WriteLine("LoadScene: " + name); }
    }
}
