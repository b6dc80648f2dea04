using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Enabled variable shadow distance per camera.
    /// Also able to override light probe components per scene.
    /// </summary>
    [ExecuteInEditMode]
    [AddComponentMenu("GalsaNia/Variable ShadowDistance")]
    internal class VariableShadowDistance : MonoBehaviour
    {
        private SceneSettings _settings = null;

        /// <summary>
        /// Values match the cascade counts passed to QualitySettings; Default leaves the current
        /// count unchanged.
        /// </summary>
        public enum ShadowCascadeOptions
        {
            Default = 0,
            None = 1,
            Two = 2,
            Four = 4,
        }

        /// <summary>
        /// Shadow Distance to override Full-Quality-Settings
        /// </summary>
        public ShadowCascadeOptions ShadowCascades = ShadowCascadeOptions.None;

        /// <summary>
        /// Shadow Distance to override Full-Quality-Settings
        /// </summary>
        public float ShadowDistance = -1f;

        /// <summary>
        /// Light-Probe-Component to use in Low-Quality
        /// </summary>
        public LightProbes LQLightprobes = null;

        /// <summary>
        /// Light-Probe-Component to use in High-Quality
        /// </summary>
        public LightProbes HQLightprobes = null;

        /// <summary>
        /// Resolved copies: the inspector values merged with SceneSettings and ImageEffects
        /// fallbacks, so the public fields stay untouched.
        /// </summary>
        private float _shadowDistance = -1f;
        private LightProbes _LQLightprobes = null;
        private LightProbes _HQLightprobes = null;

        // Lighting storage
        private LightProbes _oldLightProbes = null;

        private int _oldShadowCascades = 0;
        private float _oldShadowDistance = 0f;
        private bool _useLowQualitLighting = false;

        /// <summary>
        /// Checks whether this platform uses low-quality lighting.
        /// </summary>
        public void Awake()
        {
            // OS X and Linux players always take the low-quality branch in OnPreCull, whatever the
            // quality level.
            _useLowQualitLighting = (Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.LinuxPlayer);
        }

        /// <summary>
        /// Loads the scene setting for this scene.
        /// </summary>
        public void Start()
        {
            // With no SceneSettings in the scene, the per-camera light probes are used without any
            // fallback.
            _settings = (SceneSettings) FindObjectOfType(typeof(SceneSettings));
            UpdateSettings();
        }

        /// <summary>
        /// Write settings from scene-setting-component if not overriden per camera.
        /// </summary>
        private void UpdateSettings()
        {
            // A negative ShadowDistance means unset and falls back to
            // ImageEffects.Settings.DefaultShadowDistance.
            _shadowDistance = ShadowDistance;
            _LQLightprobes = LQLightprobes;
            _HQLightprobes = HQLightprobes;

            if (_settings)
            {
                if (_LQLightprobes == null)
                {
                    _LQLightprobes = _settings.DefaultLQLightprobes;
                }
                if (_HQLightprobes == null)
                {
                    _HQLightprobes = _settings.DefaultHQLightprobes;
                }
            }

            var ImageEffects = gameObject.GetComponent<ImageEffects>();
            if (ImageEffects && ImageEffects.Settings && _shadowDistance < 0)
            {
                _shadowDistance = ImageEffects.Settings.DefaultShadowDistance;
            }
        }

        /// <summary>
        /// Update the setting during editor mode.
        /// </summary>
        public void Update()
        {
            //update settings if needed
            if (Application.isEditor && camera.enabled)
            {
                // In the editor the settings are re-resolved every frame so inspector edits show
                // up live.
                UpdateSettings();
            }
        }

        /// <summary>
        /// store current lighting-information and set fetched light-setting for this camera.
        /// </summary>
        public void OnPreCull()
        {
            // Store Current
            _oldLightProbes = LightmapSettings.lightProbes;
            // Global settings are saved before this camera changes them, and OnPostRender puts
            // them back.
            _oldShadowDistance = QualitySettings.shadowDistance;
            _oldShadowCascades = QualitySettings.shadowCascades;

            // Anpassen auf cam settings
            if (QualitySettings.GetQualityLevel() == 0 || _useLowQualitLighting)
            {
                if (_LQLightprobes != null)
                {
                    LightmapSettings.lightProbes = _LQLightprobes;
                }

                // Low quality turns shadows off entirely.
                QualitySettings.shadowDistance = 0;
                QualitySettings.shadowCascades = 0;
            }
            else
            {
                if (_HQLightprobes != null)
                {
                    LightmapSettings.lightProbes = _HQLightprobes;
                }

                // calculate
                QualitySettings.shadowDistance = Mathf.Max(_shadowDistance, 0);
                // Any remaining negative distance is clamped to 0 on the line above, which turns
                // shadows off.
                if (ShadowCascades != ShadowCascadeOptions.Default) 
                    QualitySettings.shadowCascades = (int)ShadowCascades;
            }
        }

        /// <summary>
        /// Restore lighting-information.
        /// </summary>
        public void OnPostRender()
        {
            // restore lightprobes
            LightmapSettings.lightProbes = _oldLightProbes;
            // restore shadow settings
            QualitySettings.shadowDistance = _oldShadowDistance;
            // Restoring after render keeps the overrides of one camera from leaking into the next
            // camera's render.
            QualitySettings.shadowCascades = _oldShadowCascades;
        }
    }
}
