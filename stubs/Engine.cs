// Stand-in for the core of the Unity engine, which can't be had here: the build list, scene loads
// and frames of 1/60 s, each running Start for new scripts, the input, Update, then Invoke calls,
// coroutines and delayed Destroy on scaled time, then Destroy and LoadLevel at the end of the frame.
// An exception from a script is logged and the frame goes on, as in Unity. The player drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float frameStep = 1f / 60f;
        /// <summary>The scenes in build order: each name with what places its objects.</summary>
        public static (string name, Action build)[] buildList;
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static int loadedLevel;
        public static bool quit;
        internal static int? pendingLoad;
        static double time;
        static readonly List<(double due, MonoBehaviour owner, Action run)> timers = new List<(double, MonoBehaviour, Action)>();
        static readonly List<GameObject> doomed = new List<GameObject>();

        public static string sceneName { get { return buildList[loadedLevel].name; } }

        public static List<MonoBehaviour> Scripts()
        {
            return objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
        }

        /// <summary>Everything of the old scene goes, with its pending work; the new one is placed and woken.</summary>
        public static void Load(int index)
        {
            objects.Clear();
            timers.Clear();
            doomed.Clear();
            pendingLoad = null;
            loadedLevel = index;
            buildList[index].build();
            foreach (var script in Scripts()) Send(script, "Awake");
        }

        /// <summary>One frame; input (a button or a contact) runs after Start and before Update.</summary>
        public static void Frame(Action input = null)
        {
            Time.deltaTime = frameStep * Time.timeScale;
            foreach (var script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            input?.Invoke();
            foreach (var script in Scripts().Where(s => s.started)) Send(script, "Update");
            time += Time.deltaTime;
            foreach (var timer in timers.Where(t => t.due <= time).ToList())
            {
                timers.Remove(timer);
                if (timer.owner == null || objects.Contains(timer.owner.gameObject)) Guard(timer.run);
            }
            objects.RemoveAll(doomed.Contains);
            doomed.Clear();
            if (pendingLoad is int next) Load(next);
        }

        /// <summary>Calls a script's method by name, as Unity sends its messages; nothing if it has none.</summary>
        public static void Send(MonoBehaviour script, string method, params object[] args)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found != null) Guard(() => found.Invoke(script, args));
        }

        internal static void Guard(Action run)
        {
            try { run(); }
            catch (Exception e) { Debug.Log(e is TargetInvocationException ? e.InnerException : e); }
        }

        internal static void Schedule(float delay, MonoBehaviour owner, Action run)
        {
            timers.Add((time + delay, owner, run));
        }

        internal static void Step(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
                Schedule((routine.Current as WaitForSeconds)?.seconds ?? 0f, owner, () => Step(owner, routine));
        }

        internal static void Destroy(GameObject obj, float delay)
        {
            if (delay > 0) Schedule(delay, null, () => doomed.Add(obj));
            else doomed.Add(obj);
        }
    }
}
