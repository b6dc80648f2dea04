/*
 * Debug view page that lists the enabled auto animation controllers in the current scene and lets
 * a tester step between them and trigger their states and animations. The controller list is
 * scanned on construction and again after each scene change, and it is cleared as soon as a change
 * begins, so no references to the old scene's objects are kept. Keyboard or joystick input in
 * Update and the arrow buttons drawn by PrintContent both move the selection through the same
 * array, wrapping at either end. PrintContent draws each state of the selected controller's merged
 * config, and clicking a state or an animation asks that controller to switch to it, with the
 * active one drawn in yellow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation;
using GalsaNia.UnityPlugins.Game.SceneChange;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    public class AutoAnimationMode : DebugMode
    {
        public override string Name
        {
            get { return "Auto Animation"; }
        }

        public override string Description
        {
            get
            {
                return "[A] Previous Char\n[B] Next Char";
            }
        }

        /// <summary>
        /// Snapshot of the controllers found by the last scan; null between the start of a scene
        /// change and the rescan that follows it.
        /// </summary>
        private AutoAnimationController[] _controllers;
        private AutoAnimationController _currentController;

        public AutoAnimationMode(DebugView view)
            : base(view)
        {
            UpdateControllers();
        }

        public override void OnSceneChange(SceneChangeRequest request)
        {
            // Dropped here because the objects behind these references belong to the scene being
            // left.
            _controllers = null;
            _currentController = null;
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            base.OnSceneChanged(request);
            UpdateControllers();
        }

        public void UpdateControllers()
        {
            _currentController = null;

            List<AutoAnimationController> controllers = new List<AutoAnimationController>();
            foreach (AutoAnimationController controller in UnityEngine.Object.FindObjectsOfType(typeof(AutoAnimationController)))
            {
                // Controllers that are disabled or have no merged config are left out, so
                // PrintContent can read MergedConfig.States without a null check.
                if (controller.enabled && controller.MergedConfig != null)
                   controllers.Add(controller);
            }

            _controllers = controllers.ToArray();

            // The first controller found becomes the selection; with none found it stays null and
            // PrintContent draws nothing.
            if (_controllers.Length > 0)
                _currentController = _controllers[0];
        }

        public override void Update()
        {
            if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.JoystickButton1))
                Next();

            if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.JoystickButton0))
                Previous();
        }

        public override void PrintContent()
        {
            if (_currentController == null)
                return;

            GUIStyle backgroundStyle = GetBackgroundStyle();
            // The minimum width is a third of the screen, so a screen 1920 pixels wide gives at
            // least 640 pixels.
            GUILayout.BeginVertical(backgroundStyle, GUILayout.MinWidth(Screen.width * 0.33f));

            GUILayout.BeginHorizontal(GUILayout.Width(View.menuWidth));
            if (GUILayout.Button("<", GUILayout.Width(25f))) Previous();
            if (GUILayout.Button(">", GUILayout.Width(25f))) Next();
            GUILayout.Label(_currentController.name, CreateFontStyle(16, FontStyle.Bold, FontColor.Yellow, TextAnchor.MiddleLeft));
            if (!_currentController.enabled)
                GUILayout.Label("CONTOLLER IS DISABLED", CreateFontStyle(14, FontStyle.Bold, FontColor.Red, TextAnchor.MiddleCenter));
            GUILayout.EndHorizontal();

            foreach (AutoAnimationState state in _currentController.MergedConfig.States)
            {
                DrawState(state, _currentController);
                // A tiny blank label acts as a small vertical gap between states.
                GUILayout.Label(" ", CreateFontStyle(4, FontStyle.Normal, FontColor.Normal, TextAnchor.MiddleLeft));
            }

            GUILayout.EndVertical();
        }

        private void DrawState(AutoAnimationState state, AutoAnimationController controller)
        {
            GUILayout.BeginVertical();

            // The current state's name is drawn in yellow, and clicking it switches the controller
            // to that state.
            if (GUILayout.Button(state.name, CreateFontStyle(14, FontStyle.Bold, controller.CurrentState == state ? FontColor.Yellow : FontColor.Normal, TextAnchor.MiddleLeft)))
                controller.SetVisualState(state.name, false, null);

            DrawAnimations("[S]\t", state.Specials, controller);
            DrawAnimations("[I]\t", state.Idles, controller);
            DrawAnimations("[T]\t", state.Transitions, controller);

            GUILayout.EndVertical();
        }

        /// <summary>
        /// Generic so the lists of specials, idles and transitions can share one drawing routine;
        /// each item is compared by reference with the controller's current animation.
        /// </summary>
        private void DrawAnimations<T>(string type, List<T> animations, AutoAnimationController controller) where T : AutoAnimationItem
        {
            // An empty group returns before drawing the trailing spacer, so only groups that have
            // items add a gap.
            if (animations.Count == 0)
                return;

            foreach (T item in animations)
            {
                AutoAnimationItem animation = item;
                if (GUILayout.Button(type + animation.Name, CreateFontStyle(12, FontStyle.Normal, controller.CurrentAnimation == animation ? FontColor.Yellow : FontColor.Normal, TextAnchor.MiddleLeft)))
                    controller.PlayAnimation(animation.Name, false, null);
            }

            GUILayout.Label("", CreateFontStyle(2, FontStyle.Normal, FontColor.Normal, TextAnchor.MiddleLeft));
        }

        private void Next()
        {
            if (_controllers == null || _controllers.Length == 0)
                return;
            // Array.IndexOf gives -1 when the selection is not in the array, so the increment
            // lands on 0 and selects the first controller; with three controllers, index 2 becomes
            // 3 and wraps to 0.
            int index = Array.IndexOf(_controllers, _currentController);
            index++;
            if (index >= _controllers.Length)
                index = 0;
            _currentController = _controllers[index];
        }

        private void Previous()
        {
            if (_controllers == null || _controllers.Length == 0)
                return;
            // From index 0 the decrement gives -1, which wraps to the last entry; a selection that
            // is not in the array gives -2, which also wraps to the last.
            int index = Array.IndexOf(_controllers, _currentController);
            index--;
            if (index < 0)
                index = _controllers.Length - 1;
            _currentController = _controllers[index];
        }
    }
}
