// Stand-in for the game engine's frame loop on a virtual clock: each frame calls Start once and
// Update on active components, then steps the coroutines whose wait is over.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const int FramesPerSecond = 50;
        public const float FrameTime = 1f / FramesPerSecond;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> routines = new List<Coroutine>();
        private static int frameCount;

        public static double Time => frameCount / (double)FramesPerSecond;

        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            frameCount = 0;
        }

        public static void Frame()
        {
            frameCount++;
            var waiting = routines.ToArray();
            foreach (var behaviour in objects.ToArray().Where(o => o.activeInHierarchy).SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
                Call(behaviour, "Update");
            }
            foreach (var routine in waiting.Where(r => r.Ready))
                routine.Step();
            routines.RemoveAll(r => r.Done);
        }

        /// <summary>
        /// Coroutines here belong to no object and keep stepping after their behaviour's object is
        /// deactivated, unlike Unity, which stops them then.
        /// </summary>
        internal static Coroutine Start(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            coroutine.Step();
            if (!coroutine.Done)
                routines.Add(coroutine);
            return coroutine;
        }

        private static void Call(MonoBehaviour behaviour, string name)
        {
            for (var type = behaviour.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(behaviour, null);
                    return;
                }
            }
        }
    }

    public sealed class Coroutine
    {
        private readonly IEnumerator routine;
        private object wait;

        internal Coroutine(IEnumerator routine) => this.routine = routine;

        internal bool Done { get; private set; }

        internal bool Ready => wait switch
        {
            Coroutine other => other.Done,
            CustomYieldInstruction instruction => !instruction.keepWaiting,
            _ => true,
        };

        internal void Step()
        {
            Done = !routine.MoveNext();
            wait = Done ? null : routine.Current;
        }
    }

    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly double until;

        /// <summary>
        /// The wait counts virtual frames of 1/50 s, unlike Unity, where this instruction waits out
        /// real time.
        /// </summary>
        public WaitForSecondsRealtime(float time) => until = Engine.Time + time;

        public override bool keepWaiting => Engine.Time < until - 1e-6;
    }

    public class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;

        public WaitWhile(Func<bool> predicate) => this.predicate = predicate;

        public override bool keepWaiting => predicate();
    }
}
