/*
 * Draws an on-screen debug overlay and hosts a fixed set of debug modes, of which only one is
 * active at a time. Shift+D or joystick button 9 toggles the overlay. The camera and scene
 * managers arrive through SetComponent and are passed on to every mode, and scene-change events
 * from the scene manager reach every mode too. While the overlay is shown, Update runs the active
 * mode and samples frame and memory stats. OnGUI then draws a header with the scene, FPS, memory
 * and mode switcher, followed by the active mode's content in a scroll view.
 */
using System.Collections.Generic;
using UnityEngine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	[AddComponentMenu("GalsaNia/Debug-View")]
	public class DebugView : MonoBehaviour, IApplicationComponentBehaviour<CameraManager>, IApplicationComponentBehaviour<SceneManager>
	{
		/// <summary>
		/// Starts hidden; Update toggles it and Hide clears it. While false, Update skips mode
		/// logic and stats, OnGUI draws nothing and IsClipping returns false.
		/// </summary>
		private bool _enabled = false;
		private AbstractGameApplication _application;
		/// <summary>
		/// Pixel width of the panel column and the x bound IsClipping tests; modes also size their
		/// widgets from it.
		/// </summary>
		public int menuWidth = 400;

		public bool Enabled { get { return _enabled; } }
		public AbstractGameApplication Application { get { return _application; } }

		private Texture2D _bgTexture;
		private GUIStyle _bgStyle;

		/// <summary>
		/// FPS sampling: accum sums seconds and frames counts frames until accum passes this
		/// interval. For example, 31 frames over 0.51 s gives lastFps = (int)60.78 = 60.
		/// </summary>
		private float updateInterval = 0.5f;
		private float accum = 0;
		private float frames = 0;
		private int lastFps = 0;

		private Vector2 scrollPos = new Vector2(0,0);
		
		/// <summary>
		/// Index into _modes, kept within [0, Count) by NextMode and PreviousMode.
		/// </summary>
		private int _currentMode = 0;
		private List<DebugMode> _modes = new List<DebugMode>();

		/// <summary>
		/// Insertion order sets the cycling order, and index 0 (the benchmark mode) is shown first.
		/// Modes only receive managers passed to SetComponent after this list is filled.
		/// </summary>
		public void Start() 
		{
			_modes.Add(new BenchmarkMode(this));
			_modes.Add(new LogicMode(this));
			_modes.Add(new ChapterDebugMode(this));
			_modes.Add(new SceneDebugMode(this));
			_modes.Add(new CameraDebugMode(this));
			_modes.Add(new AutoAnimationMode(this));
			_modes.Add(new LazyAnimationMode(this));
			_modes.Add(new PostFxDebugMode(this));
			_modes.Add(new QualityDebugMode(this));
			_modes.Add(new MemoryDebugMode(this));
		}

		/// <summary>
		/// Tells callers whether a screen point lies under the visible panel. For example, x = 350
		/// with menuWidth 400 returns true.
		/// </summary>
		public bool IsClipping(Vector2 pos) 
		{
			if (_enabled)
				return pos.x < menuWidth;
				
			return false;
		}

		public void SetApplication(AbstractGameApplication application) 
		{
			_application = application;
		}

		public void Hide() 
		{
			_enabled = false;
		}

		/// <summary>
		/// Lazily builds one 1x1 half-transparent grey texture and a style that uses it, then
		/// returns the same style on every later call. Apply uploads the set pixel.
		/// </summary>
		protected GUIStyle GetBackgroundStyle() 
		{
			if (_bgTexture == null)
			{
				_bgTexture = new Texture2D(1,1);
				_bgTexture.SetPixel(0,0, new Color(0.5f, 0.5f, 0.5f, 0.5f));
				_bgTexture.Apply();
			}
			if (_bgStyle == null)
			{
				_bgStyle = new GUIStyle();
				_bgStyle.normal.background = _bgTexture;
			}
			return _bgStyle;
		}

		private CameraManager _cameraManager;
		public void SetComponent(CameraManager mgr) 
		{
			// Passing the same manager again returns early, so modes are not notified twice.
			if(_cameraManager == mgr) return;
			_cameraManager = mgr;
			_modes.ForEach(mode => mode.SetComponent(_cameraManager));
		}

		private SceneManager _sceneManager;
		/// <summary>
		/// The old manager is unsubscribed before the new one is subscribed, so handlers never fire
		/// for a replaced manager or fire twice. Passing null just detaches.
		/// </summary>
		public void SetComponent(SceneManager mgr) 
		{
			if(_sceneManager == mgr) return;
			if (_sceneManager != null)
			{
				_sceneManager.SceneChangeComplete -= OnSceneChangeComplete;
				_sceneManager.SceneChange -= OnSceneChange;
			}
			_sceneManager = mgr;
			_modes.ForEach(mode => mode.SetComponent(_sceneManager));
			if(_sceneManager != null)
			{
				_sceneManager.SceneChangeComplete += OnSceneChangeComplete;
				_sceneManager.SceneChange += OnSceneChange;
			}
		}
		
		void OnSceneChange(SceneChangeRequest request) 
		{
			_modes.ForEach(mode => mode.OnSceneChange(request));
		}
		
		void OnSceneChangeComplete(SceneChangeRequest request, SceneChangeActions actions) 
		{
			_modes.ForEach(mode => mode.OnSceneChanged(request));
		}

		/// <summary>
		/// The toggle keys are read before the enabled check so the overlay can be turned on while
		/// hidden.
		/// </summary>
		public void Update() 
		{
			// toggle view
			if (Input.GetKeyDown(KeyCode.D) &&  Input.GetKey(KeyCode.LeftShift))
				_enabled = !_enabled;
			
			if(Input.GetKeyDown(KeyCode.JoystickButton9))
				_enabled = !_enabled;
			
			if(!_enabled) return;
			
			if(Input.GetKeyDown(KeyCode.PageUp) || Input.GetKeyDown(KeyCode.JoystickButton4))
				NextMode();
			if(Input.GetKeyDown(KeyCode.PageDown) || Input.GetKeyDown(KeyCode.JoystickButton5))
				PreviousMode();

			_modes[_currentMode].Update();
			UpdateStats();
		}

		private void NextMode() {

			_currentMode = (_currentMode + 1) % _modes.Count;
		}

		private void PreviousMode() {

			// Count is added before subtracting so the value never goes negative. For example,
			// from 0 with 10 modes: (0 + 10 - 1) % 10 = 9.
			_currentMode = (_currentMode + _modes.Count - 1) % _modes.Count;
		}

		private double usedMem;
		private double maxMem;
		
		/// <summary>
		/// Uses the GUI system's DeltaTime when the application provides one, otherwise
		/// Time.deltaTime.
		/// </summary>
		private void UpdateStats() 
		{
			if (Application != null && Application.GuiSystem != null) 
				accum += Application.GuiSystem.DeltaTime;
			else
				accum += Time.deltaTime;
			
			frames++;
			
			if(accum > updateInterval) 
			{
				lastFps = (int)(frames / accum);
				accum = 0;
				frames = 0;
				
				// Converts bytes to MiB (1048576 = 1024 * 1024).
				usedMem = Profiler.GetMonoUsedSize() / 1048576.0;
				maxMem = Profiler.GetMonoHeapSize() / 1048576.0;
			}
		}

		/// <summary>
		/// Every Begin call needs its matching End in the same pass. BeginArea and EndArea both
		/// test viewArea, so they stay paired.
		/// </summary>
		public void OnGUI() 
		{
			if(_enabled) 
			{
				if(viewArea.HasValue)
					GUILayout.BeginArea(viewArea.Value);
				
				GUILayout.BeginVertical( GUILayout.Width(menuWidth));
				GUILayout.BeginVertical(GetBackgroundStyle());
				
				GUILayout.Label(GetCurrentScene());
				GUILayout.Label("FPS: " + lastFps);
				GUILayout.Label(string.Format("MEM: {0:0.000} / {1:0.000}", usedMem, maxMem));
				
				GUILayout.BeginHorizontal(GetBackgroundStyle());
				
				if(GUILayout.Button("<", GUILayout.Width(20))) 
					PreviousMode();
				
				if(GUILayout.Button(">", GUILayout.Width(20))) 
					NextMode();
				
				GUILayout.Label(_modes[_currentMode].Name);
				
				GUILayout.EndHorizontal();
				
				GUILayout.Label(_modes[_currentMode].Description);

				GUILayout.EndVertical();
				
				// The scroll offset persists across frames and is shared by all modes, so
				// switching modes keeps the offset.
				scrollPos = GUILayout.BeginScrollView(scrollPos);
				
				_modes[_currentMode].PrintContent();
			
				GUILayout.EndScrollView();
		
				GUILayout.EndVertical();
				if(viewArea.HasValue)
					GUILayout.EndArea();
			}
		}
		/// <summary>
		/// When null, the panel is laid out from the screen origin instead of inside a set
		/// rectangle.
		/// </summary>
		private Rect? viewArea = null;
		public void SetArea(Rect rect) 
		{
			viewArea = rect;
		}


		/// <summary>
		/// Prefers the game state's scene id when the whole chain is present, otherwise falls back
		/// to Unity's loaded level name.
		/// </summary>
		private string GetCurrentScene() 
		{
			if (Application != null && Application.GameContext != null && Application.GameContext.GameState != null)
				return Application.GameContext.GameState.GetCurrentSceneId();
			return UnityEngine.Application.loadedLevelName;
		}
	}
}
