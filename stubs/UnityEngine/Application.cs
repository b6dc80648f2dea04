// Stand-in for the engine's application services (UnityEngine: Application, Time, Input, Screen,
// Cursor, Debug, StackTraceUtility, Profiler, SystemInfo, LayerMask), written for this project.
// Values the engine would take from the machine are set by the host through EngineHost.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Engine services kept as plain static state that the host sets through EngineHost; no window,
    /// devices or hardware are queried, so some members return fixed or estimated values where
    /// Unity would measure them.
    /// </summary>
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5, WindowsEditor = 7, IPhonePlayer = 8, PS3 = 9, XBOX360 = 10, Android = 11,
        LinuxPlayer = 13
    }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public static class Application
    {
        private static string _dataPath = Directory.GetCurrentDirectory();

        /// <summary>The data folder the host named (EngineHost.SetDataPath).</summary>
        public static string dataPath
        {
            get { return _dataPath; }
            internal set { _dataPath = value; }
        }

        public static string streamingAssetsPath { get { return Path.Combine(_dataPath, "StreamingAssets"); } }

        /// <summary>Where the game may write: the folder the host named, else "Persistent" in the data folder.</summary>
        public static string persistentDataPath
        {
            get { return _persistentDataPath ?? Path.Combine(_dataPath, "Persistent"); }
            internal set { _persistentDataPath = value; }
        }

        private static string _persistentDataPath;

        internal static string resourcesPath { get { return Path.Combine(_dataPath, "Resources"); } }

        public static RuntimePlatform platform { get; internal set; } = DefaultPlatform();
        public static bool isEditor { get; internal set; }
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;

        public static int loadedLevel { get; internal set; } = -1;
        public static string loadedLevelName { get; internal set; } = "";
        public static int levelCount { get { return EngineHost.LevelCount; } }

        private static RuntimePlatform DefaultPlatform()
        {
            if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
            if (OperatingSystem.IsMacOS()) return RuntimePlatform.OSXPlayer;
            return RuntimePlatform.LinuxPlayer;
        }

        /// <summary>Switches level at the end of the current frame.</summary>
        public static void LoadLevel(string name) { EngineHost.RequestLevel(name); }

        /// <summary>The level of that index in the order the host added them.</summary>
        public static void LoadLevel(int index) { EngineHost.RequestLevel(EngineHost.LevelName(index)); }

        public static AsyncOperation LoadLevelAsync(string levelName) { return EngineHost.RequestLevelAsync(levelName); }

        /// <summary>Ends the loop at the end of the current frame, after OnApplicationQuit.</summary>
        public static void Quit() { EngineHost.RequestQuit(); }
    }

    public static class Time
    {
        private static float _timeScale = 1f;

        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        public static float timeScale
        {
            get { return _timeScale; }
            set { _timeScale = Math.Max(0f, value); }
        }

        internal static void Advance(float realDelta)
        {
            frameCount++;
            deltaTime = realDelta * _timeScale;
            time += deltaTime;
            realtimeSinceStartup += realDelta;
        }

        internal static void Reset()
        {
            deltaTime = time = realtimeSinceStartup = 0f;
            frameCount = 0;
            _timeScale = 1f;
        }
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> _set = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> _held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> _down = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> _up = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static Vector3 mousePositionValue;
        internal static string typed = "";

        internal static void SetKey(KeyCode key, bool down)
        {
            if (down) _set.Add(key); else _set.Remove(key);
        }

        /// <summary>Keys set by the host since the last frame become this frame's presses and releases.</summary>
        internal static void BeginFrame()
        {
            _down.Clear();
            _up.Clear();
            foreach (KeyCode k in _set) if (!_held.Contains(k)) _down.Add(k);
            foreach (KeyCode k in _held) if (!_set.Contains(k)) _up.Add(k);
            _held.Clear();
            _held.UnionWith(_set);
            inputString = typed + (_down.Contains(KeyCode.Backspace) ? "\b" : "");
            typed = "";
        }

        internal static void Reset()
        {
            _set.Clear(); _held.Clear(); _down.Clear(); _up.Clear();
            axes.Clear();
            mousePositionValue = Vector3.zero;
            typed = inputString = "";
        }

        /// <summary>A key held; "Joystick Button N" keys count for any joystick's button N as well.</summary>
        public static bool GetKey(KeyCode key) { return Has(_held, key); }
        public static bool GetKeyDown(KeyCode key) { return Has(_down, key); }
        public static bool GetKeyUp(KeyCode key) { return Has(_up, key); }

        private static bool Has(HashSet<KeyCode> set, KeyCode key)
        {
            if (set.Contains(key)) return true;
            if (key >= KeyCode.JoystickButton0 && key <= KeyCode.JoystickButton19)
            {
                int button = key - KeyCode.JoystickButton0;
                for (KeyCode j = KeyCode.Joystick1Button0 + button; j <= KeyCode.Joystick4Button19; j += 20)
                    if (set.Contains(j)) return true;
            }
            return false;
        }

        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

        public static Vector3 mousePosition { get { return mousePositionValue; } }
        /// <summary>The characters the host typed since the last frame; Backspace pressed adds '\b'.</summary>
        public static string inputString { get; private set; } = "";

        /// <summary>
        /// An axis the host never set reads 0 here, whereas Unity throws an ArgumentException for
        /// an axis name its input settings do not define.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float v;
            return axes.TryGetValue(axisName, out v) ? v : 0f;
        }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }

        public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
    }

    public static class Screen
    {
        private static Resolution[] _resolutions = new Resolution[0];

        public static int width { get; internal set; } = 1280;
        public static int height { get; internal set; } = 720;
        public static bool fullScreen { get; set; }
        public static bool showCursor { get; set; } = true;

        /// <summary>The resolution list the host set; the current size when it set none.</summary>
        public static Resolution[] resolutions
        {
            get { return _resolutions.Length > 0 ? (Resolution[])_resolutions.Clone() : new[] { currentResolution }; }
            internal set { _resolutions = value ?? new Resolution[0]; }
        }

        public static Resolution currentResolution
        {
            // The refresh rate is always 60 here; Unity reports the display's actual rate.
            get { Resolution r = new Resolution(); r.width = width; r.height = height; r.refreshRate = 60; return r; }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public enum CursorMode { Auto = 0, ForceSoftware = 1 }

    public static class Cursor
    {
        internal static Texture2D texture;
        internal static Vector2 hotspot;

        /// <summary>
        /// cursorMode is ignored here; Unity uses it to choose between a hardware and a software
        /// cursor.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            Cursor.texture = texture;
            Cursor.hotspot = hotspot;
        }
    }

    /// <summary>Writes to the console: messages to standard output, warnings and errors to standard error.</summary>
    public static class Debug
    {
        public static void Log(object message) { Console.Out.WriteLine(Format(message)); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + Format(message)); }
        /// <summary>
        /// The context object is dropped here; Unity keeps it so the editor can select the object
        /// the message is about.
        /// </summary>
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + Format(message)); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }

        private static string Format(object message) { return message == null ? "Null" : message.ToString(); }
    }

    public static class StackTraceUtility
    {
        public static string ExtractStackTrace() { return new StackTrace(1, true).ToString(); }
    }

    /// <summary>Memory figures of this process.</summary>
    public static class Profiler
    {
        public static uint GetMonoHeapSize() { return (uint)Math.Min(uint.MaxValue, GC.GetGCMemoryInfo().HeapSizeBytes); }
        public static uint GetMonoUsedSize() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }

        /// <summary>Bytes the object holds: pixel data of textures and samples of clips; other objects are small.</summary>
        public static int GetRuntimeMemorySize(Object o)
        {
            // Sizes are estimated here (4 bytes per pixel, 2 per sample and channel, 0 for
            // anything else), whereas Unity reports the memory actually held; a 256 x 128 texture
            // gives 131072.
            if (o is Texture2D) return ((Texture2D)o).width * ((Texture2D)o).height * 4;
            if (o is Texture) return ((Texture)o).width * ((Texture)o).height * 4;
            if (o is AudioClip) return ((AudioClip)o).samples * ((AudioClip)o).channels * 2;
            return 0;
        }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Always true here; Unity reports what the graphics hardware supports.
        /// </summary>
        public static bool supportsImageEffects { get { return true; } }
    }

    /// <summary>Layer names: the engine's built-in ones, and each other name gets the next free user layer.</summary>
    public struct LayerMask
    {
        private static readonly List<string> _layers = new List<string>
        {
            "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null
        };

        public int value { get; set; }

        public static implicit operator int(LayerMask mask) { return mask.value; }
        public static implicit operator LayerMask(int value) { LayerMask m = new LayerMask(); m.value = value; return m; }

        /// <summary>
        /// Unity returns -1 for any name missing from its layer settings; this stub appends the
        /// unknown name instead, so the first one gets 8, and gives -1 only once 32 names are held.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            int i = _layers.IndexOf(layerName);
            if (i >= 0) return i;
            if (_layers.Count >= 32) return -1;
            _layers.Add(layerName);
            return _layers.Count - 1;
        }
    }
}
