/*
 * Frames run only when RunFrame or RunFrames is called, with no real clock: each frame adds a
 * fixed 1/30 second to Time.time and sets Time.deltaTime to that step, where Unity measures each
 * frame's real length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

// The host's part of the Unity stand-in: the frame loop that the player runs. It sends each live
// MonoBehaviour its messages (Awake, OnEnable, Start, Update, OnDisable, OnDestroy), steps coroutines
// and advances Time by a fixed step each frame.
namespace UnityEngine
{
    public static class PlayerLoop
    {
        public const float FrameStep = 1f / 30;

        private static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> _messages = new Dictionary<(Type, string), MethodInfo>();

        public static int FrameCount { get; private set; }

        public static void Reset()
        {
            _behaviours.Clear();
            _coroutines.Clear();
            FrameCount = 0;
            Time.time = 0;
            Time.deltaTime = 0;
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
                RunFrame();
        }

        /// <summary>
        /// Sends only Start and Update and then steps coroutines; Unity's FixedUpdate, LateUpdate
        /// and rendering have no counterpart here.
        /// </summary>
        public static void RunFrame()
        {
            FrameCount++;
            Time.deltaTime = FrameStep;
            Time.time += FrameStep;
            foreach (var mb in _behaviours.ToArray())
                if (!mb.started && IsLive(mb))
                {
                    mb.started = true;
                    if (Send(mb, "Start") is IEnumerator routine)
                        mb.StartCoroutine(routine);
                }
            foreach (var mb in _behaviours.ToArray())
                if (mb.started && IsLive(mb))
                    Send(mb, "Update");
            StepCoroutines(false);
            StepCoroutines(true);
        }

        internal static void Awaken(MonoBehaviour mb)
        {
            if (mb.awoken)
                return;
            mb.awoken = true;
            _behaviours.Add(mb);
            Send(mb, "Awake");
            if (mb.enabled)
                SetEnabled(mb, true);
        }

        /// <summary>
        /// Turning a behaviour off here stops all of its coroutines; Unity stops coroutines when
        /// the object is deactivated or destroyed, but not when the script is only disabled.
        /// </summary>
        internal static void SetEnabled(MonoBehaviour mb, bool value)
        {
            if (mb.isEnabledNow == value || !mb.awoken)
                return;
            mb.isEnabledNow = value;
            if (!value)
                StopCoroutines(mb);
            Send(mb, value ? "OnEnable" : "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (var c in go.Components)
                if (c is MonoBehaviour mb)
                {
                    if (active && !mb.awoken)
                        Awaken(mb);
                    else if (mb.enabled)
                        SetEnabled(mb, active);
                }
            foreach (var child in go.transform.Children)
                if (child.gameObject.activeSelf)
                    ActiveChanged(child.gameObject, active);
        }

        internal static void Remove(MonoBehaviour mb)
        {
            if (!_behaviours.Remove(mb))
                return;
            SetEnabled(mb, false);
            Send(mb, "OnDestroy");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            _coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine = null)
        {
            foreach (var co in _coroutines)
                if (co.owner == (object)owner && (routine == null || co.routine == routine))
                    co.stopped = true;
        }

        private static bool IsLive(MonoBehaviour mb)
        {
            return mb.isEnabledNow && mb.gameObject.activeInHierarchy;
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (var co in _coroutines.ToArray())
            {
                if (co.stopped || co.done || co.waitingOn is WaitForEndOfFrame != endOfFrame)
                    continue;
                if (co.waitingOn is WaitForSeconds wait && Time.time < wait.until)
                    continue;
                if (co.waitingOn is Coroutine inner && !inner.done && !inner.stopped)
                    continue;
                Step(co);
            }
            _coroutines.RemoveAll(co => co.done || co.stopped);
        }

        private static void Step(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                LogException(e);
                more = false;
            }
            if (!more)
            {
                co.done = true;
                return;
            }
            co.waitingOn = co.routine.Current;
            if (co.waitingOn is WaitForSeconds wait)
                wait.until = Time.time + wait.seconds;
            else if (co.waitingOn is IEnumerator nested)
                co.waitingOn = StartCoroutine(co.owner, nested);
        }

        private static object Send(MonoBehaviour mb, string message)
        {
            var type = mb.GetType();
            if (!_messages.TryGetValue((type, message), out var method))
            {
                for (var t = type; t != null && method == null; t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == 0);
                _messages[(type, message)] = method;
            }
            if (method == null)
                return null;
            try
            {
                return method.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
                return null;
            }
        }

        private static void LogException(Exception e)
        {
            Application.Write(e, LogType.Exception);
        }

        internal static void SendMessage(GameObject go, string message)
        {
            foreach (var c in go.Components)
                if (c is MonoBehaviour mb)
                    Send(mb, message);
        }
    }
}
