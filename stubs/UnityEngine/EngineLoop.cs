// Stand-in for the engine's player loop: the host side that Launcher (and the tests) drive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Time;
            public float Repeat;
        }

        sealed class PendingDestroy
        {
            public Object Target;
            public float Time;
        }

        static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
        static readonly List<string> s_SceneOrder = new List<string>();
        public static volatile bool QuitRequested;
        public static int FrameCount;

        static readonly HashSet<GameObject> s_Objects = new HashSet<GameObject>();
        static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> s_BehaviourSet = new HashSet<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();
        static readonly List<Animation> s_Animations = new List<Animation>();
        static readonly List<Action> s_NextFrame = new List<Action>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_Messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        static int s_ActiveScene = -1;
        static readonly List<SceneLoad> s_PendingLoads = new List<SceneLoad>();
        static double s_LastTickTime = -1;
        static float s_FixedAccumulator;

        // a load that finishes on the next frame; a coroutine may wait on it
        internal sealed class SceneLoad : AsyncOperation
        {
            public int Index;
            public bool Additive;
        }

        // a scene of the build: loading it by name or index (the order of registration) runs build, which makes its root objects
        public static void RegisterScene(string name, Action build)
        {
            if (!s_Scenes.ContainsKey(name)) s_SceneOrder.Add(name);
            s_Scenes[name] = build;
        }

        internal static int SceneIndex(string name)
        {
            int i = s_SceneOrder.IndexOf(name);
            if (i < 0)
                for (int k = 0; k < s_SceneOrder.Count; k++)
                    if (s_SceneOrder[k].EndsWith("/" + name, StringComparison.Ordinal)) return k;
            return i;
        }

        internal static int ActiveSceneIndex { get { return s_ActiveScene; } }
        internal static string SceneName(int index) { return index >= 0 && index < s_SceneOrder.Count ? s_SceneOrder[index] : ""; }

        internal static SceneLoad RequestSceneLoad(int index, bool additive)
        {
            SceneLoad load = new SceneLoad();
            load.Index = index;
            load.Additive = additive;
            if (index < 0 || index >= s_SceneOrder.Count)
            {
                Debug.LogError("Scene with build index " + index + " couldn't be loaded because it has not been added to the build settings");
                load.Finish();
                return load;
            }
            s_PendingLoads.Add(load);
            return load;
        }

        static void DoSceneLoads()
        {
            if (s_PendingLoads.Count == 0) return;
            SceneLoad[] loads = s_PendingLoads.ToArray();
            s_PendingLoads.Clear();
            foreach (SceneLoad load in loads)
            {
                if (!load.Additive)
                {
                    // an object kept out of the scene (DontSave) outlives the load, as one marked DontDestroyOnLoad
                    foreach (GameObject root in s_Roots.ToArray())
                        if (!root.m_DontDestroyOnLoad && (root.hideFlags & HideFlags.DontSave) != HideFlags.DontSave) DestroyGameObject(root);
                    s_ActiveScene = load.Index;
                }
                int before = s_ActiveScene;
                s_ActiveScene = load.Index;
                try { s_Scenes[s_SceneOrder[load.Index]](); }
                catch (Exception e) { Debug.LogException(e); }
                if (load.Additive) s_ActiveScene = before;
                load.Finish();
            }
        }

        // drops every object, timer and pending load (for tests); the registered scenes stay
        public static void Reset()
        {
            foreach (GameObject root in s_Roots.ToArray()) DestroyGameObject(root);
            s_Objects.Clear();
            s_Roots.Clear();
            s_Behaviours.Clear();
            s_BehaviourSet.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            s_Animations.Clear();
            s_NextFrame.Clear();
            s_PendingLoads.Clear();
            s_ActiveScene = -1;
            s_LastTickTime = -1;
            QuitRequested = false;
            FrameCount = 0;
            Time.frameCount = 0;
            Time.time = 0f;
            Time.unscaledTime = 0f;
            Time.timeScale = 1f;
        }

        // one frame with the real time since the last one
        public static bool Tick()
        {
            double now = Time.s_Clock.Elapsed.TotalSeconds;
            float dt = s_LastTickTime < 0 ? 0.02f : (float)Math.Min(now - s_LastTickTime, 0.3333333);
            return Tick(dt);
        }

        // one frame of the given length: scene loads, Start, FixedUpdate, Update, coroutines, Invoke timers, LateUpdate, end-of-frame coroutines, destroys
        public static bool Tick(float deltaSeconds)
        {
            s_LastTickTime = Time.s_Clock.Elapsed.TotalSeconds;
            FrameCount++;
            Time.frameCount = FrameCount;
            Time.unscaledDeltaTime = deltaSeconds;
            Time.deltaTime = deltaSeconds * Time.timeScale;
            Time.unscaledTime += deltaSeconds;
            Time.time += Time.deltaTime;

            Action[] later = s_NextFrame.ToArray();
            s_NextFrame.Clear();
            // the objects of a scene loaded in this frame start in the next one, after the routine that waited on the load
            MonoBehaviour[] starting = s_Behaviours.ToArray();
            DoSceneLoads();
            MonoBehaviour[] behaviours = s_Behaviours.ToArray();
            foreach (MonoBehaviour mb in starting)
                if (mb.m_StartPending && mb.m_OnEnableCalled && !mb.m_Destroyed)
                {
                    mb.m_StartPending = false;
                    mb.m_Started = true;
                    IEnumerator routine = Call(mb, "Start", null) as IEnumerator;
                    if (routine != null && !mb.m_Destroyed && mb.gameObject.activeInHierarchy) StartCoroutine(mb, routine);
                }

            s_FixedAccumulator += Time.deltaTime;
            int steps = 0;
            float frameDelta = Time.deltaTime;
            // At most five FixedUpdate calls run in a frame, and any time still accumulated after
            // the fifth is dropped. Unity has no such step count and limits the catch-up through
            // Time.maximumDeltaTime instead.
            while (s_FixedAccumulator >= Time.fixedDeltaTime && steps < 5)
            {
                s_FixedAccumulator -= Time.fixedDeltaTime;
                steps++;
                Time.deltaTime = Time.fixedDeltaTime;
                CallAll(behaviours, "FixedUpdate");
            }
            if (steps == 5) s_FixedAccumulator = 0f;
            Time.deltaTime = frameDelta;

            CallAll(behaviours, "Update");
            ResumeCoroutines(false);
            foreach (Animation a in s_Animations.ToArray())
                if (!a.Advance(Time.deltaTime)) s_Animations.Remove(a);
            foreach (Action a in later)
            {
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            RunInvokes();
            CallAll(behaviours, "LateUpdate");
            ResumeCoroutines(true);
            RunDestroys();

            s_Behaviours.RemoveAll(mb => mb.m_Destroyed && s_BehaviourSet.Remove(mb));
            s_Coroutines.RemoveAll(c => c.m_Done);
            return !QuitRequested;
        }

        // frames until Application.Quit, each at least frameSeconds long
        public static void Run(float frameSeconds)
        {
            while (true)
            {
                double start = Time.s_Clock.Elapsed.TotalSeconds;
                if (!Tick()) break;
                double left = frameSeconds - (Time.s_Clock.Elapsed.TotalSeconds - start);
                if (left > 0) Thread.Sleep(TimeSpan.FromSeconds(left));
            }
            // the player's shutdown: every object is destroyed (OnDisable, OnDestroy)
            foreach (GameObject root in s_Roots.ToArray()) DestroyGameObject(root);
        }

        static void CallAll(MonoBehaviour[] behaviours, string message)
        {
            foreach (MonoBehaviour mb in behaviours)
                if (mb.m_Started && mb.m_OnEnableCalled && !mb.m_Destroyed) Call(mb, message, null);
        }

        // ---- messages

        static MethodInfo FindMessage(Type type, string name)
        {
            Dictionary<string, MethodInfo> byName;
            if (!s_Messages.TryGetValue(type, out byName)) s_Messages[type] = byName = new Dictionary<string, MethodInfo>();
            MethodInfo m;
            if (byName.TryGetValue(name, out m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (candidate.Name == name && candidate.GetParameters().Length <= 1 && !candidate.IsGenericMethodDefinition)
                    {
                        if (m == null || candidate.GetParameters().Length == 0) m = candidate;
                    }
            byName[name] = m;
            return m;
        }

        static object Call(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = FindMessage(mb.GetType(), name);
            if (m == null) return null;
            return Invoke(mb, m, arg);
        }

        static object Invoke(MonoBehaviour mb, MethodInfo m, object arg)
        {
            try
            {
                return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
            }
            return null;
        }

        // SendMessage: true when the behaviour has the method
        internal static bool CallByName(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = FindMessage(mb.GetType(), name);
            if (m == null) return false;
            Invoke(mb, m, arg);
            return true;
        }

        // ---- objects

        internal static bool IsRegistered(GameObject go) { return s_Objects.Contains(go); }

        internal static IEnumerable<GameObject> AllObjects() { return new List<GameObject>(s_Objects); }

        internal static int RootIndex(Transform t) { return s_Roots.IndexOf(t.gameObject); }

        internal static void RegisterTree(GameObject go)
        {
            Register(go);
            RefreshTree(go);
        }

        static void Register(GameObject go)
        {
            if (s_Objects.Add(go))
            {
                go.m_SceneHandle = s_ActiveScene;
                if (go.transform.m_Parent == null) s_Roots.Add(go);
            }
            foreach (Transform child in go.transform.m_Children) Register(child.gameObject);
        }

        internal static void Reparented(Transform t)
        {
            GameObject go = t.gameObject;
            if (!s_Objects.Contains(go))
            {
                if (t.m_Parent != null && s_Objects.Contains(t.m_Parent.gameObject)) RegisterTree(go);
                return;
            }
            if (t.m_Parent == null) { if (!s_Roots.Contains(go)) s_Roots.Add(go); }
            else s_Roots.Remove(go);
            RefreshTree(go);
        }

        // brings every behaviour of the tree in line with its object's active state: Awake, OnEnable, OnDisable
        internal static void RefreshTree(GameObject go)
        {
            if (!s_Objects.Contains(go) || go.m_Destroyed || go.m_Destroying) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                Animation anim = c as Animation;
                if ((object)anim != null && !anim.m_AutoPlayed && go.activeInHierarchy)
                {
                    // a legacy Animation plays its clip when its object first becomes active
                    anim.m_AutoPlayed = true;
                    if (anim.playAutomatically && anim.clip != null) anim.Play();
                }
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (s_BehaviourSet.Add(mb)) s_Behaviours.Add(mb);
                Refresh(mb);
            }
            foreach (Transform child in go.transform.m_Children.ToArray()) RefreshTree(child.gameObject);
        }

        // the behaviours just added to an object wake, and no other (one in its own Awake is not enabled early)
        internal static void RefreshAdded(GameObject go, int from)
        {
            if (!s_Objects.Contains(go)) return;
            for (int i = from; i < go.m_Components.Count; i++)
            {
                MonoBehaviour mb = go.m_Components[i] as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (s_BehaviourSet.Add(mb)) s_Behaviours.Add(mb);
                Refresh(mb);
            }
        }

        internal static void Refresh(MonoBehaviour mb)
        {
            GameObject go = mb.gameObject;
            if (mb.m_Destroyed || mb.m_Destroying || go == null || go.m_Destroying || !s_Objects.Contains(go)) return;
            if (!go.activeInHierarchy)
            {
                if (mb.m_OnEnableCalled)
                {
                    mb.m_OnEnableCalled = false;
                    Call(mb, "OnDisable", null);
                }
                StopAllCoroutines(mb);
                return;
            }
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Call(mb, "Awake", null);
                if (mb.m_Destroyed || !go.activeInHierarchy) return;
            }
            if (mb.m_Enabled && !mb.m_OnEnableCalled)
            {
                mb.m_OnEnableCalled = true;
                if (!mb.m_Started) mb.m_StartPending = true;
                Call(mb, "OnEnable", null);
            }
            else if (!mb.m_Enabled && mb.m_OnEnableCalled)
            {
                mb.m_OnEnableCalled = false;
                Call(mb, "OnDisable", null);
            }
        }

        internal static GameObject FindGameObject(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name.IndexOf('/') >= 0)
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string first = slash < 0 ? path : path.Substring(0, slash);
                string rest = slash < 0 ? "" : path.Substring(slash + 1);
                foreach (GameObject root in s_Roots)
                {
                    if (root.m_Destroyed || root.m_Name != first) continue;
                    Transform t = rest.Length == 0 ? root.transform : root.transform.Find(rest);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject root in s_Roots)
            {
                GameObject found = FindIn(root.transform, name);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindIn(Transform t, string name)
        {
            GameObject go = t.gameObject;
            if (go.m_Destroyed || !go.m_ActiveSelf) return null;
            if (go.m_Name == name) return go;
            foreach (Transform child in t.m_Children)
            {
                GameObject found = FindIn(child, name);
                if (found != null) return found;
            }
            return null;
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            PendingDestroy d = new PendingDestroy();
            d.Target = obj;
            d.Time = Time.time + Math.Max(0f, t);
            obj.m_DestroyPending = true;
            s_Destroys.Add(d);
        }

        static void RunDestroys()
        {
            if (s_Destroys.Count == 0) return;
            foreach (PendingDestroy d in s_Destroys.ToArray())
            {
                if (d.Time > Time.time) continue;
                s_Destroys.Remove(d);
                if (d.Target != null) d.Target.DestroyNow();
            }
        }

        static void CollectTree(Transform t, List<GameObject> into)
        {
            into.Add(t.gameObject);
            foreach (Transform child in t.m_Children) CollectTree(child, into);
        }

        internal static void DestroyGameObject(GameObject go)
        {
            if (go.m_Destroyed || go.m_Destroying) return;
            List<GameObject> tree = new List<GameObject>();
            CollectTree(go.transform, tree);
            foreach (GameObject g in tree) g.m_Destroying = true;
            // OnDisable for all, then OnDestroy for all; the objects read as null once both are done
            foreach (GameObject g in tree)
                foreach (Component c in g.m_Components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if ((object)mb != null && mb.m_OnEnableCalled)
                    {
                        mb.m_OnEnableCalled = false;
                        Call(mb, "OnDisable", null);
                    }
                }
            foreach (GameObject g in tree)
                foreach (Component c in g.m_Components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if ((object)mb != null && !mb.m_Destroyed)
                    {
                        StopAllCoroutines(mb);
                        CancelInvoke(mb, null);
                        if (mb.m_Awoken) Call(mb, "OnDestroy", null);
                    }
                }
            foreach (GameObject g in tree)
            {
                foreach (Component c in g.m_Components) c.m_Destroyed = true;
                g.m_Destroyed = true;
                s_Objects.Remove(g);
            }
            Transform parent = go.transform.m_Parent;
            if ((object)parent != null) parent.m_Children.Remove(go.transform);
            go.transform.m_Parent = null;
            s_Roots.Remove(go);
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed || c.m_Destroying) return;
            if (c is Transform) { c.DestroyNow(); return; }
            c.m_Destroying = true;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                if (mb.m_OnEnableCalled)
                {
                    mb.m_OnEnableCalled = false;
                    Call(mb, "OnDisable", null);
                }
                StopAllCoroutines(mb);
                CancelInvoke(mb, null);
                if (mb.m_Awoken) Call(mb, "OnDestroy", null);
            }
            c.m_Destroyed = true;
            if ((object)c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
        }

        // ---- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine();
            c.m_Owner = owner;
            c.m_Root = routine;
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            c.m_Waiting = null;
            IEnumerator pushed = null;
            while (!c.m_Done)
            {
                if (c.m_Stack.Count == 0) { Finish(c); return; }
                IEnumerator e = c.m_Stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                    Finish(c);
                    return;
                }
                if (c.m_Done) return;
                if (!more)
                {
                    c.m_Stack.Pop();
                    // a nested routine that ends without yielding still takes its frame
                    if (ReferenceEquals(e, pushed) && c.m_Stack.Count > 0) { c.m_StepFrame = FrameCount; return; }
                    continue;
                }
                object y = e.Current;
                IEnumerator nested = y as IEnumerator;
                if (nested != null) { c.m_Stack.Push(nested); pushed = nested; continue; }
                c.m_Waiting = y;
                c.m_StepFrame = FrameCount;
                WaitForSeconds ws = y as WaitForSeconds;
                if (ws != null) c.m_ResumeTime = Time.time + ws.m_Seconds;
                WaitForSecondsRealtime wr = y as WaitForSecondsRealtime;
                if (wr != null) c.m_ResumeTime = Time.realtimeSinceStartup + wr.m_Seconds;
                return;
            }
        }

        // a finished coroutine lets the ones that wait on it go on at once
        static void Finish(Coroutine c)
        {
            c.m_Done = true;
            foreach (Coroutine other in s_Coroutines.ToArray())
                if (!other.m_Done && ReferenceEquals(other.m_Waiting, c) && !other.m_Owner.m_Destroyed) Step(other);
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done) continue;
                if (c.m_Owner.m_Destroyed) { c.m_Done = true; continue; }
                object w = c.m_Waiting;
                if (endOfFrame != (w is WaitForEndOfFrame)) continue;
                if (!endOfFrame && c.m_StepFrame == FrameCount) continue;
                bool ready;
                // WaitForFixedUpdate resumes here, after Update, in every frame. Unity resumes it
                // just after the fixed step, and only in frames that run one.
                if (w == null || w is WaitForEndOfFrame || w is WaitForFixedUpdate) ready = true;
                else if (w is WaitForSeconds) ready = Time.time >= c.m_ResumeTime;
                else if (w is WaitForSecondsRealtime) ready = Time.realtimeSinceStartup >= c.m_ResumeTime;
                else if (w is Coroutine) ready = ((Coroutine)w).m_Done;
                else if (w is IEngineWait) ready = !((IEngineWait)w).KeepWaiting;
                else ready = true;
                if (ready) Step(c);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine, IEnumerator enumerator)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == owner && !c.m_Done && ((routine != null && c == routine) || (enumerator != null && c.m_Root == enumerator)))
                    c.m_Done = true;
        }

        // a coroutine started by its method's name, which StopCoroutine(name) then stops
        internal static Coroutine StartCoroutine(MonoBehaviour owner, string methodName)
        {
            IEnumerator routine = Call(owner, methodName, null) as IEnumerator;
            if (routine == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            Coroutine c = StartCoroutine(owner, routine);
            c.m_MethodName = methodName;
            return c;
        }

        internal static void StopCoroutine(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == owner && !c.m_Done && c.m_MethodName == methodName)
                    c.m_Done = true;
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_Coroutines)
                if (ReferenceEquals(c.m_Owner, owner)) c.m_Done = true;
        }

        // an Animation that plays is advanced each frame until it stops
        internal static void Animate(Animation a)
        {
            if (!s_Animations.Contains(a)) s_Animations.Add(a);
        }

        // work the engine does on the next frame (a video reaching its end)
        internal static void NextFrame(Action a) { s_NextFrame.Add(a); }

        // ---- Invoke timers

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            InvokeEntry e = new InvokeEntry();
            e.Owner = owner;
            e.Method = method;
            e.Time = Time.time + time;
            e.Repeat = repeat;
            s_Invokes.Add(e);
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => ReferenceEquals(e.Owner, owner) && (method == null || e.Method == method));
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.Owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (e.Time > Time.time || !s_Invokes.Contains(e)) continue;
                if (e.Repeat > 0f) e.Time += e.Repeat;
                else s_Invokes.Remove(e);
                MethodInfo m = FindMessage(e.Owner.GetType(), e.Method);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
                    s_Invokes.Remove(e);
                    continue;
                }
                Invoke(e.Owner, m, null);
            }
        }
    }
}
