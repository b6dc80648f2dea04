/*
 * A debug page that lists and toggles the post effects on the scene's main camera. PrintContent
 * and ToggleSelected use the first enabled Camera whose tag is neither BgCamera nor GuiCamera,
 * while ToggleAll acts on every such camera. PrintContent draws one button per effect in that
 * camera's ImageEffects component. Update maps keys and controller buttons to toggling one effect,
 * moving the selection, and toggling the whole component. The selection is kept only as the
 * counter _selectedFX, reduced modulo the effect count wherever it is used.
 */
using System;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    class PostFxDebugMode : DebugMode
    {
        public override string Name
        {
            get { return "PostFX"; }
        }
        public override string Description
        {
            get { return "[A] Toggle\n[X] Previous\n[B] Next\n[Y] Toggle All"; }
        }

        /// <summary>
        /// Turned into an index with _selectedFX % Effects.Count; e.g. with 3 effects, 10000 % 3 =
        /// 1, so the second effect starts selected. Starting high lets PreviousFx decrement many
        /// times while the value stays positive.
        /// </summary>
        private int _selectedFX = 10000;

        public PostFxDebugMode(DebugView view)
            : base(view)
        { }

        public override void Update()
        {
            if (Input.GetKeyDown(KeyCode.G) || Input.GetKeyDown(KeyCode.JoystickButton3))
                ToggleAll();

            if (Input.GetKeyDown(KeyCode.F) || Input.GetKeyDown(KeyCode.JoystickButton0))
                ToggleSelected();

            if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.JoystickButton1))
                NextFx();

            if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.JoystickButton2))
                PreviousFx();
        }

        public override void PrintContent()
        { 
            Camera mainCamera = null;

            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(Camera)))
            {
                Camera camera = (Camera)o;
                if (camera.enabled && camera.tag != "BgCamera" && camera.tag != "GuiCamera")
                {
                    mainCamera = camera;
                    break;
                }
            }

            if (mainCamera == null)
            {
                GUILayout.Label("No Camera enabled!");
                return;
            }

            ImageEffects fx = mainCamera.gameObject.GetComponent<ImageEffects>();
            if (fx == null || fx.Settings == null)
            {
                GUILayout.Label("Camera has no ImageEffects!");
                return;
            }

            PostFxSettings settings = fx.Settings;

            int index = 0;
            foreach (var effect in fx.Effects)
            {
                // Highlights the entry that matches the modulo-reduced selection; clicking any
                // entry flips that effect directly, without changing the selection.
                bool isSelected = (index == (_selectedFX % fx.Effects.Count));
                SetGuiBackgroundColor(isSelected ? Color.white : Color.black);

                string label = effect.GetType().Name;
                label += effect.Enabled ? " ON" : " OFF";

                if (GUILayout.Button(label))
                    effect.Enabled = !effect.Enabled;

                index++;
            }
        }

        private void NextFx()
        {
            _selectedFX++;
        }

        private void PreviousFx()
        {
            _selectedFX--;
        }

        /// <summary>
        /// Only the first matching camera is considered; the break ends the search even when that
        /// camera has no ImageEffects.
        /// </summary>
        private void ToggleSelected()
        {
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(Camera)))
            {
                Camera camera = (Camera)o;
                if (camera.enabled && camera.tag != "BgCamera" && camera.tag != "GuiCamera")
                {
                    ImageEffects fx = camera.gameObject.GetComponent<ImageEffects>();
                    if (fx != null)
                    {
                        int index = _selectedFX % fx.Effects.Count;
                        fx.Effects[index].Enabled = !fx.Effects[index].Enabled;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Unlike ToggleSelected, this visits every matching camera and flips the ImageEffects
        /// component's own enabled flag, leaving each effect's Enabled value untouched.
        /// </summary>
        private void ToggleAll()
        {
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(Camera)))
            {
                Camera camera = (Camera)o;
                if (camera.enabled && camera.tag != "BgCamera" && camera.tag != "GuiCamera")
                {
                    ImageEffects fx = camera.GetComponent<ImageEffects>();
                    if (fx != null)
                        fx.enabled = !fx.enabled;
                }
            }
        }
    }
}
