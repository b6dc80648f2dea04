/*
 * Collects, once at start, every AutoAnimationController in the scene whose MergedConfig is set,
 * and while D has the panel shown, draws one of them at a time. The panel lists that controller's
 * states, each followed by its special, idle and transition items. Clicking a state calls
 * SetVisualState with its name, and clicking an item calls PlayAnimation with the item's name. The
 * current state and the current animation are drawn in yellow and the rest in white.
 */
using System;
using GalsaNia.UnityPlugins;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation;
using GalsaNia.UnityPlugins.Game.DebugView;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Object = UnityEngine.Object;
using Component = UnityEngine.Component;

namespace GalsaNia.UnityPlugins.Debug
{
	[AddComponentMenu("GalsaNia/Debug/AutoAnimationDebugViewer")]
	public class AutoAnimationDebugView : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// CreateFontStyle turns these into text colours, and Normal gives white.
		/// </summary>
		enum FontColor { Normal, Black, Yellow }

		private bool _enabled;
		private Vector2 _scrollPos;
		private Texture2D _bgTexture;
		private AutoAnimationController[] _controllers;
		private AutoAnimationController _currentController;

		public void Start()
		{
			// A one-pixel, half-transparent grey texture is stretched as the panel background, and
			// Apply makes the SetPixel change take effect.
			_bgTexture = new Texture2D(1, 1);
			_bgTexture.SetPixel(0, 0, new Color(0.5f, 0.5f, 0.5f, 0.5f));
			_bgTexture.Apply();

			var controllers = new List<AutoAnimationController>();
			var objs = Object.FindObjectsOfType(typeof (AutoAnimationController));
			for (var i = 0; i < objs.Length; i++)
			{
				var c = (AutoAnimationController) objs[i];
				// Controllers without a merged config have no states to list, so they are left
				// out.
				if (c.MergedConfig != null) controllers.Add(c);
			}
			_controllers = controllers.ToArray();
			// With no matching controller the current one stays null, and OnGUI then draws
			// nothing.
			if (_controllers.Length > 0) _currentController = _controllers[0];
		}

		public void Update()
		{
			if (Input.GetKeyDown(KeyCode.D)) {
				_enabled = !_enabled;
			}
		}

		public void OnGUI()
		{
			if (!_enabled || _currentController == null) return;

			var boxStyle = new GUIStyle()
			{
				normal = {background = _bgTexture}
			};

			// The panel is at least a third of the screen wide, so a 1920-pixel screen gives 640.
			GUILayout.BeginVertical(boxStyle, GUILayout.MinWidth(Screen.width*0.33f));
			GUILayout.BeginHorizontal();

			if (GUILayout.Button("<", GUILayout.Width(25))) Previous();
			GUILayout.Label(_currentController.name, CreateFontStyle(14, FontStyle.Bold, FontColor.Yellow, TextAnchor.MiddleCenter));
			if (GUILayout.Button(">", GUILayout.Width(25))) Next();
			GUILayout.EndHorizontal();

			_scrollPos = GUILayout.BeginScrollView(_scrollPos);
			foreach (var state in _currentController.MergedConfig.States)
			{
				DrawState(state, _currentController);
				// A label in a 4-point font leaves a small gap between states.
				GUILayout.Label(" ", CreateFontStyle(4, FontStyle.Normal, FontColor.Normal, TextAnchor.MiddleLeft));
			}
			GUILayout.EndScrollView();
			GUILayout.EndVertical();
		}

		void DrawState(AutoAnimationState state, AutoAnimationController controller)
		{
			GUILayout.BeginVertical();
			// default(FontColor) is Normal, so every state other than the current one is white.
			if (GUILayout.Button(state.name, CreateFontStyle(14, FontStyle.Bold, (controller.CurrentState == state) ? FontColor.Yellow : default (FontColor), TextAnchor.MiddleLeft))) controller.SetVisualState(state.name);
			DrawAnimations("[S]\t", state.Specials, controller);
			DrawAnimations("[I]\t", state.Idles, controller);
			DrawAnimations("[T]\t", state.Transitions, controller);
			GUILayout.EndVertical();
		}

		void DrawAnimations<T>(string type, List<T> animations, AutoAnimationController controller) where T : AutoAnimationItem
		{
			// An empty group returns before its spacer, so it takes no room.
			if (animations.Count == 0) return;
			foreach (T state in animations)
			{
				var specialState = (AutoAnimationItem) state;
				if (GUILayout.Button(type + specialState.Name, CreateFontStyle(12, FontStyle.Normal, (specialState == controller.CurrentAnimation) ? FontColor.Yellow : default(FontColor), TextAnchor.MiddleLeft))) controller.PlayAnimation(specialState.Name);
			}
			GUILayout.Label("", CreateFontStyle(2, FontStyle.Normal, FontColor.Normal, TextAnchor.MiddleLeft));
		}

		GUIStyle CreateFontStyle(int fontSize, FontStyle style = FontStyle.Normal, FontColor color = FontColor.Normal, TextAnchor alignment = TextAnchor.MiddleLeft)
		{
			var s = new GUIStyle();
			s.fontSize = fontSize;
			s.fontStyle = style;
			s.alignment = alignment;
			switch (color)
			{
				case FontColor.Black: s.normal.textColor = Color.black; break;
				case FontColor.Yellow: s.normal.textColor = Color.yellow; break;
				default: s.normal.textColor = Color.white; break;
			}
			return s;
		}

		void Next()
		{
			// The index wraps, so with three controllers, index 2 steps to 0.
			var i = Array.IndexOf(_controllers, _currentController);
			i++;
			if (i >= _controllers.Length) i = 0;
			_currentController = _controllers[i];
		}

		void Previous()
		{
			var i = Array.IndexOf(_controllers, _currentController);
			// From index 0 with three controllers, i becomes -1 and wraps to 2.
			i--;
			if (i < 0) i = _controllers.Length - 1;
			_currentController = _controllers[i];
		}
	}
}
