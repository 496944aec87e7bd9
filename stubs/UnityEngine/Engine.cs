// Stand-in for the Unity engine's player loop, time and values: not the engine. Whoever plays a
// scene calls Engine.Frame, and delivers trigger contacts with SendMessage, as there is no physics.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<(MonoBehaviour owner, IEnumerator routine, float at)> routines = new List<(MonoBehaviour, IEnumerator, float)>();

        // One frame: time moves on, the live behaviours of the active objects get Start once, then
        // Update, in the order they were added; then the coroutines whose wait has passed resume.
        public static void Frame(float seconds)
        {
            Time.time += seconds;
            behaviours.RemoveAll(b => b.destroyed);
            foreach (var behaviour in behaviours.ToArray())
                if (behaviour.live && !behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            foreach (var behaviour in behaviours.ToArray())
                if (behaviour.live && behaviour.started) behaviour.Call("Update");
            foreach (var waiting in routines.ToArray())
                if (waiting.owner.destroyed || Time.time >= waiting.at)
                {
                    routines.Remove(waiting);
                    if (!waiting.owner.destroyed) Resume(waiting.owner, waiting.routine);
                }
        }

        // Runs the routine up to its next yield; a WaitForSeconds holds it for that long.
        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext()) routines.Add((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }
}
