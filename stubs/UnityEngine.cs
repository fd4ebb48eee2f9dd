// Stand-in for the Unity engine, not the engine: only the members that src/ calls, plus the
// engine's clock and frame step that resume coroutines as the engine's player loop does.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public GameObject(string name)
        {
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T();
        }
    }

    public class MonoBehaviour
    {
        // Runs the routine at once up to its first yield.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            Engine.sRunning.Add(coroutine);
            Engine.Resume(coroutine);
            return coroutine;
        }

        public void StopCoroutine(Coroutine coroutine)
        {
            Engine.sRunning.Remove(coroutine);
        }
    }

    public class Coroutine
    {
        internal readonly IEnumerator mRoutine;
        internal float mResumeAt;

        internal Coroutine(IEnumerator routine)
        {
            mRoutine = routine;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float mSeconds;

        public WaitForSeconds(float seconds)
        {
            mSeconds = seconds;
        }
    }

    /// <summary>
    /// The engine's part: its clock in seconds, and one frame at a time.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<Coroutine> sRunning = new List<Coroutine>();

        public static float time { get; private set; }

        /// <summary>
        /// Moves the clock on by one frame, then resumes each running coroutine whose wait is
        /// over; one started or stopped by a callback in this frame is not resumed in it.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            time += deltaTime;
            foreach (var coroutine in sRunning.ToArray())
            {
                if (sRunning.Contains(coroutine) && time >= coroutine.mResumeAt)
                {
                    Resume(coroutine);
                }
            }
        }

        // Runs the routine to its next WaitForSeconds; a finished routine is dropped.
        internal static void Resume(Coroutine coroutine)
        {
            if (!coroutine.mRoutine.MoveNext())
            {
                sRunning.Remove(coroutine);
                return;
            }
            coroutine.mResumeAt = time + ((WaitForSeconds)coroutine.mRoutine.Current).mSeconds;
        }
    }
}
