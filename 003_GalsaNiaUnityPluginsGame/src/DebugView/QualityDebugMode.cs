/*
 * A debug page for rendering quality. It shows Camera.main's rendering path and depth texture
 * mode, and draws one button per quality level with the active level highlighted. Controller
 * buttons cycle a stored rendering path, flip every ImageEffects component, and step the quality
 * up or down. All quality changes go through SetQuality, which writes the level into the
 * application config and then applies it.
 */
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    class QualityDebugMode : DebugMode
    {
        public override string Name
        {
            get { return "Quality"; }
        }
        public override string Description
        {
            get { return "[A] Toggle RenderMode\n[B] Toggle PostFX\n[Y] Next Quality\n[X] Previous Quality"; }
        }

        /// <summary>
        /// -1 is not a declared RenderingPath, so IndexOf finds nothing and the first press yields
        /// the value at index (-1 + 1) % Count = 0.
        /// </summary>
        private RenderingPath _renderMode = (RenderingPath)(-1);
        public QualityDebugMode(DebugView view)
            : base(view)
        { }

        public override void Update()
        {
            if (Input.GetKeyDown(KeyCode.JoystickButton0))
            {
                RenderingPath newPath = NextRenderMode(_renderMode);
                SetRenderMode(newPath);
            }

            if (Input.GetKeyDown(KeyCode.JoystickButton1))
            {
                TogglePostFX();
            }

            if (Input.GetKeyDown(KeyCode.JoystickButton2))
                PreviousQuality();
            if (Input.GetKeyDown(KeyCode.JoystickButton3))
                NextQuality();
        }

        private void TogglePostFX()
        {
            // Flips enabled on each ImageEffects component found, so components that start in
            // different states each switch to the opposite state.
            foreach (Object o in Object.FindObjectsOfType(typeof(ImageEffects)))
            {
                ImageEffects fx = (ImageEffects)o;
                fx.enabled = !fx.enabled;
            }
        }

        private RenderingPath NextRenderMode(RenderingPath renderMode)
        {
            // Orders the modes as Enum.GetValues lists them and wraps from the last one back to
            // index 0; the position is looked up from the stored _renderMode.
            List<RenderingPath> itemList = new List<RenderingPath>(System.Enum.GetValues(typeof(RenderingPath)).Cast<RenderingPath>());
            int currentIndex = itemList.IndexOf(_renderMode);
            var current = itemList[(currentIndex + 1) % itemList.Count];

            return current;
        }

        private void SetRenderMode(RenderingPath renderingPath)
        {
            // Only records the mode in _renderMode; the next press of button 0 advances from it.
            _renderMode = renderingPath;
        }

        public override void PrintContent()
        {
            if (Camera.main != null)
            {
                string rm = Camera.main.renderingPath.ToString();
                GUILayout.Label(rm);
                rm = Camera.main.depthTextureMode.ToString();
                GUILayout.Label(rm);
            }

            if (View.Application != null)
            {
                PrintQualityButton(QualityType.High);
                PrintQualityButton(QualityType.Medium);
                PrintQualityButton(QualityType.Low);
            }
        }

        private void PrintQualityButton(QualityType type)
        {
            QualityType current = View.Application.Config.Data.Quality;
            // Blue marks the level currently stored in the config; the colour is restored after
            // every button, whether highlighted or not.
            if (current == type)
                SetGuiBackgroundColor(Color.blue);

            if (GUILayout.Button(type.ToString()))
                SetQuality(type);

            RestoreGuiBackgroundColor();
        }

        private void NextQuality()
        {
            QualityType current = View.Application.Config.Data.Quality;
            // Next steps from Low to Medium to High, then wraps back to Low.
            switch (current)
            {
                case QualityType.High:
                    SetQuality(QualityType.Low);
                    break;
                case QualityType.Medium:
                    SetQuality(QualityType.High);
                    break;
                case QualityType.Low:
                    SetQuality(QualityType.Medium);
                    break;
            }

        }

        private void PreviousQuality()
        {
            QualityType current = View.Application.Config.Data.Quality;
            // Previous runs the opposite way: from High to Medium to Low, then back to High.
            switch (current)
            {
                case QualityType.High:
                    SetQuality(QualityType.Medium);
                    break;
                case QualityType.Medium:
                    SetQuality(QualityType.Low);
                    break;
                case QualityType.Low:
                    SetQuality(QualityType.High);
                    break;
            }

        }

        private void SetQuality(QualityType quality)
        {
            if (View.Application == null)
                return;

            // The value is stored before ApplyChanges, so the config that gets applied already
            // carries the new level.
            View.Application.Config.Data.Quality = quality;
            View.Application.Config.ApplyChanges();
        }
    }
}
