// Stand-in for the engine's player loop, written for this project. The engine itself is not here:
// a host process names the data folder, registers what each level creates, sets input and screen,
// and drives the loop frame by frame with RunFrame. Each frame calls Start, Update, coroutines,
// LateUpdate, OnGUI and end-of-frame coroutines on the scene's behaviours, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Drives a scene of registered game objects for a host. RunFrame advances time and input,
    /// sends the frame's messages to behaviours of active objects, steps each coroutine by what it
    /// waits on, advances level loads, carries out due destroys, then switches level or quits if
    /// asked. Message methods are found by reflection and cached per type and name. Reset clears
    /// all of this shared state so the host can start again.
    /// </summary>
    public static class EngineHost
    {
        private static readonly List<GameObject> _scene = new List<GameObject>();
        private static readonly List<ScriptableObject> _assets = new List<ScriptableObject>();
        private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> _toDestroy = new List<KeyValuePair<Object, float>>();
        private static readonly List<AsyncOperation> _levelLoads = new List<AsyncOperation>();
        private static readonly List<KeyValuePair<string, Action>> _levels = new List<KeyValuePair<string, Action>>();
        private static readonly Dictionary<string, MethodInfo> _methods = new Dictionary<string, MethodInfo>();
        private static string _pendingLevel;
        private static bool _quitRequested;

        /// <summary>True once Application.Quit has ended the loop.</summary>
        public static bool HasQuit { get; private set; }

        /// <summary>The folder the game's data is read from (Resources/ and StreamingAssets/ lie in it),
        /// and optionally the folder it may write to.</summary>
        public static void SetDataPath(string dataPath, string persistentDataPath = null)
        {
            Application.dataPath = Path.GetFullPath(dataPath);
            Application.persistentDataPath = persistentDataPath == null ? null : Path.GetFullPath(persistentDataPath);
        }

        public static void SetScreen(int width, int height, params Resolution[] resolutions)
        {
            Screen.width = width;
            Screen.height = height;
            Screen.resolutions = resolutions;
        }

        /// <summary>Adds a level in build order; onLoad creates its content after the level is switched to.</summary>
        public static void AddLevel(string name, Action onLoad)
        {
            _levels.Add(new KeyValuePair<string, Action>(name, onLoad));
        }

        public static void SetKey(KeyCode key, bool down) { Input.SetKey(key, down); }
        public static void SetMousePosition(Vector3 position) { Input.mousePositionValue = position; }
        /// <summary>The text becomes the next frame's Input.inputString.</summary>
        public static void Type(string text) { Input.typed += text; }

        /// <summary>Runs one frame of deltaTime seconds (real time; game time is scaled by Time.timeScale).
        /// Returns false once the application has quit.</summary>
        public static bool RunFrame(float deltaTime)
        {
            if (HasQuit) return false;
            Time.Advance(deltaTime);
            Input.BeginFrame();

            foreach (MonoBehaviour b in ActiveBehaviours())
            {
                if (b.started || !b.enabled || !Alive(b)) continue;
                b.started = true;
                CallMessage(b, "Start");
            }
            // No FixedUpdate message is sent and no physics step runs, unlike Unity, which calls
            // FixedUpdate on a fixed timestep.
            foreach (MonoBehaviour b in ActiveBehaviours())
                if (b.started && b.enabled && Alive(b)) CallMessage(b, "Update");
            RunCoroutines(false);
            foreach (MonoBehaviour b in ActiveBehaviours())
                if (b.started && b.enabled && Alive(b)) CallMessage(b, "LateUpdate");
            AdvanceLevelLoads();
            foreach (MonoBehaviour b in ActiveBehaviours())
                if (b.started && b.enabled && Alive(b))
                {
                    // OnGUI is called once per behaviour per frame here; Unity calls it once for
                    // each GUI event, such as layout, repaint and input events.
                    GUI.BeginOnGUI();
                    CallMessage(b, "OnGUI");
                }
            RunCoroutines(true);
            ProcessDestroys();

            if (_pendingLevel != null)
            {
                string level = _pendingLevel;
                _pendingLevel = null;
                SwitchLevel(level);
            }
            if (_quitRequested)
            {
                // As the engine does on quitting: OnApplicationQuit, then every object is destroyed.
                foreach (MonoBehaviour b in ActiveBehaviours())
                    if (Alive(b)) CallMessage(b, "OnApplicationQuit");
                DestroyScene();
                HasQuit = true;
            }
            return !HasQuit;
        }

        /// <summary>Destroys every object and returns the loop to its state before the first frame.</summary>
        public static void Reset()
        {
            DestroyScene();
            Resources.UnloadUnusedAssets();
            _scene.Clear();
            _assets.Clear();
            _coroutines.Clear();
            _toDestroy.Clear();
            _levelLoads.Clear();
            _levels.Clear();
            _pendingLevel = null;
            _quitRequested = false;
            HasQuit = false;
            Application.loadedLevel = -1;
            Application.loadedLevelName = "";
            Time.Reset();
            Input.Reset();
        }

        private static void DestroyScene()
        {
            foreach (GameObject go in _scene.ToArray())
                if (!go.destroyed && go.transform.parent == null) go.DestroyNow();
        }

        private static bool Alive(Component c) { return !c.destroyed && c.owner != null && c.owner.activeInHierarchy; }

        private static List<MonoBehaviour> ActiveBehaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in _scene.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour && !c.destroyed) list.Add((MonoBehaviour)c);
            }
            return list;
        }

        #region Objects

        internal static void Register(GameObject go) { _scene.Add(go); }
        internal static void Unregister(GameObject go) { _scene.Remove(go); }
        internal static void RegisterAsset(ScriptableObject so) { _assets.Add(so); }
        internal static void UnregisterAsset(ScriptableObject so) { _assets.Remove(so); }

        internal static List<Object> FindObjects(Type type) { return FindObjects(type, false); }

        /// <summary>Scene objects of the type (with includeInactive also those of inactive game
        /// objects) and scriptable objects.</summary>
        internal static List<Object> FindObjects(Type type, bool includeInactive)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in _scene)
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.components)
                    if (!c.destroyed && type.IsInstanceOfType(c)) found.Add(c);
            }
            foreach (ScriptableObject so in _assets)
                if (!so.destroyed && type.IsInstanceOfType(so)) found.Add(so);
            return found;
        }

        /// <summary>An active game object by name, or by a path of names from a root ("a/b").</summary>
        internal static GameObject FindGameObject(string name)
        {
            string first = name.TrimStart('/');
            string rest = null;
            int slash = first.IndexOf('/');
            if (slash >= 0)
            {
                rest = first.Substring(slash + 1);
                first = first.Substring(0, slash);
            }
            foreach (GameObject go in _scene)
            {
                if (!go.activeInHierarchy || go.name != first) continue;
                if (rest == null) return go;
                if (go.transform.parent != null) continue;
                Transform t = go.transform.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        internal static List<GameObject> FindWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in _scene)
                if (go.activeInHierarchy && go.tag == tag) list.Add(go);
            return list;
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            _toDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        private static void ProcessDestroys()
        {
            foreach (KeyValuePair<Object, float> d in _toDestroy.ToArray())
            {
                if (d.Value > Time.time) continue;
                _toDestroy.Remove(d);
                if (!Object.IsNull(d.Key)) d.Key.DestroyNow();
            }
        }

        #endregion

        #region Messages

        /// <summary>The parameterless method of that name declared on the type or a base below
        /// MonoBehaviour, public or not.</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            string key = type.AssemblyQualifiedName + ":" + name;
            MethodInfo found;
            if (_methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == 0 && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null) break;
            }
            _methods[key] = found;
            return found;
        }

        /// <summary>Calls a message method if the object declares it. As in the engine, an exception is
        /// logged and the loop goes on. A message that returns IEnumerator runs as a coroutine.</summary>
        internal static void CallMessage(object target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name);
            if (m == null) return;
            try
            {
                object result = m.Invoke(target, null);
                if (result is IEnumerator && target is MonoBehaviour) StartCoroutine((MonoBehaviour)target, (IEnumerator)result, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }

        internal static void SendOnDestroy(MonoBehaviour b) { CallMessage(b, "OnDestroy"); }

        /// <summary>Awake (and OnEnable) for a behaviour whose game object is active.</summary>
        internal static void Awaken(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null || b.awoken) return;
            b.awoken = true;
            CallMessage(b, "Awake");
            if (b.enabled && !b.destroyed) CallMessage(b, "OnEnable");
        }

        internal static void OnActivated(GameObject go)
        {
            foreach (Component c in go.CollectInChildren(typeof(MonoBehaviour), false))
            {
                MonoBehaviour b = (MonoBehaviour)c;
                if (!b.awoken) Awaken(b);
                else if (b.enabled) CallMessage(b, "OnEnable");
            }
        }

        /// <summary>Deactivation stops the coroutines of the hierarchy's behaviours.</summary>
        internal static void OnDeactivated(GameObject go)
        {
            foreach (Component c in go.CollectInChildren(typeof(MonoBehaviour), false))
            {
                MonoBehaviour b = (MonoBehaviour)c;
                b.StopAllCoroutines();
                if (b.awoken && b.enabled) CallMessage(b, "OnDisable");
            }
        }

        internal static void OnEnabledChanged(Behaviour behaviour)
        {
            MonoBehaviour b = behaviour as MonoBehaviour;
            if (b == null || b.owner == null || !b.owner.activeInHierarchy) return;
            if (!b.awoken) Awaken(b);
            else CallMessage(b, b.enabled ? "OnEnable" : "OnDisable");
        }

        #endregion

        #region Coroutines

        /// <summary>Runs the routine up to its first yield and keeps it going on the following frames.</summary>
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new ArgumentNullException("routine");
            if (owner.owner == null || !owner.owner.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine, methodName);
            owner.coroutines.Add(c);
            _coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void Remove(Coroutine c) { _coroutines.Remove(c); }

        private static void Step(Coroutine c)
        {
            bool more;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (c.done) return;
            if (!more)
            {
                // Whatever waits on this coroutine goes on at once, as in the engine.
                c.Stop();
                foreach (Coroutine waiting in _coroutines.ToArray())
                    if (waiting.waitFor == c && !waiting.done) Step(waiting);
                return;
            }
            object wait = c.routine.Current;
            c.lastFrame = Time.frameCount;
            if (wait is IEnumerator) wait = StartCoroutine(c.owner, (IEnumerator)wait, null);
            WaitForSeconds seconds = wait as WaitForSeconds;
            if (seconds != null) c.resumeAt = Time.time + seconds.seconds;
            c.waitFor = wait;
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in _coroutines.ToArray())
            {
                if (c.done) continue;
                object wait = c.waitFor;
                bool ready;
                if (wait is WaitForEndOfFrame) ready = endOfFrame;
                else if (endOfFrame) ready = false;
                else if (wait is Coroutine) ready = ((Coroutine)wait).done;
                else if (wait is AsyncOperation) ready = ((AsyncOperation)wait).isDone;
                else if (wait is WaitForSeconds) ready = c.lastFrame < Time.frameCount && Time.time >= c.resumeAt;
                else ready = c.lastFrame < Time.frameCount;
                if (ready) Step(c);
            }
        }

        #endregion

        #region Levels

        internal static void RequestLevel(string name) { _pendingLevel = name; }

        internal static int LevelCount { get { return _levels.Count; } }

        /// <summary>
        /// An index outside the added levels makes the list throw ArgumentOutOfRangeException here,
        /// whereas Unity logs an error.
        /// </summary>
        internal static string LevelName(int index) { return _levels[index].Key; }

        internal static AsyncOperation RequestLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation();
            op.levelName = name;
            _levelLoads.Add(op);
            return op;
        }

        /// <summary>A level load reaches 0.9 one frame after it is asked for; with scene activation
        /// allowed it switches the level and is done.</summary>
        private static void AdvanceLevelLoads()
        {
            foreach (AsyncOperation op in _levelLoads.ToArray())
            {
                if (op.progressValue < 0.9f)
                {
                    op.progressValue = 0.9f;
                    continue;
                }
                if (!op.allowSceneActivation) continue;
                _levelLoads.Remove(op);
                SwitchLevel(op.levelName);
                op.progressValue = 1f;
                op.done = true;
            }
        }

        /// <summary>Destroys what does not survive level loads, then lets the level create its content.
        /// A level nobody registered is loaded empty.</summary>
        private static void SwitchLevel(string name)
        {
            foreach (GameObject go in _scene.ToArray())
                if (!go.destroyed && go.transform.parent == null && !go.keepOnLoad) go.DestroyNow();
            // An unknown name gives index -1 and an empty scene after every object not kept on
            // load is destroyed; Unity instead logs an error and keeps the current level.
            int index = _levels.FindIndex(l => l.Key == name);
            Application.loadedLevel = index;
            Application.loadedLevelName = name;
            if (index >= 0 && _levels[index].Value != null) _levels[index].Value();
        }

        internal static void RequestQuit() { _quitRequested = true; }

        #endregion
    }

    public class YieldInstruction { }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>Waits the given seconds of game time.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly string methodName;
        internal object waitFor;
        internal int lastFrame;
        internal float resumeAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            this.routine = routine;
            this.methodName = methodName;
        }

        internal void Stop()
        {
            done = true;
            owner.coroutines.Remove(this);
            EngineHost.Remove(this);
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal string levelName;
        internal float progressValue;
        internal bool done;

        internal AsyncOperation() { allowSceneActivation = true; }

        internal static AsyncOperation Completed()
        {
            AsyncOperation op = new AsyncOperation();
            op.done = true;
            op.progressValue = 1f;
            return op;
        }

        public bool isDone { get { return done; } }
        public float progress { get { return progressValue; } }
        /// <summary>
        /// Stored but never read here; Unity uses it to order pending asynchronous operations.
        /// </summary>
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; }
    }
}
