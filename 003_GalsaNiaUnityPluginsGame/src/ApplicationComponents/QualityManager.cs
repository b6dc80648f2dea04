/*
 * Keeps Unity's quality level, the active camera's render path and depth texture mode, and scene
 * fog in line with the configured quality and the current image-effect requirements. Init reads
 * the quality from Config, applies it to QualitySettings, then pushes it to every RenderBehaviour
 * and the OnQualityChanged event. A config change repeats this only when the quality itself
 * differs. Each shot change stores the new camera and reapplies render settings to it, so a
 * quality change alone does not touch the camera until the next shot or Requirements assignment.
 * On macOS and Linux players, every scene change also turns off shadows on all lights.
 */
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    [RequireApplicationComponent(typeof(Config))]
    public class QualityManager : AbstractApplicationComponent
    {
        #region Fields

        private Camera _currentCam;
        private Config.QualityType _currentQuality;
        private ImageEffectRequirement _currentReq = new ImageEffectRequirement();
        private bool _useLowQualityLighting = false;

        #endregion

        #region Properties

        #region CurrentQuality

        public Config.QualityType CurrentQuality
        {
            get { return _currentQuality; }
        }

        #endregion

        #region Requirements

        public ImageEffectRequirement Requirements
        {
            get { return _currentReq; }
            set
            {
                _currentReq = value;
                // Before the first shot change _currentCam is still null, so only the fog setting
                // takes effect here.
                UpdateRenderSettings(_currentCam);
            }
        }

        #endregion

        #endregion

        #region Constructor

        public QualityManager(AbstractGameApplication application)
            : base(application)
        {
            // Decided once at construction from the running player platform and used on every
            // scene change.
            _useLowQualityLighting = UnityEngine.Application.platform == RuntimePlatform.OSXPlayer || UnityEngine.Application.platform == RuntimePlatform.LinuxPlayer;
        }

        #endregion

        #region Override

        public override void Init()
        {
            _currentQuality = Application.Config.Data.Quality;
            SetQuality();
            BroadcastQuality();
            base.Init();
        }

        public override void OnConfigChanged(Config.ConfigData oldConfig, Config.ConfigData newConfig)
        {
            base.OnConfigChanged(oldConfig, newConfig);

            // Unrelated config edits skip the quality work and the broadcast.
            if (oldConfig.Quality != newConfig.Quality) {
                _currentQuality = newConfig.Quality;
                SetQuality();
                BroadcastQuality();
            }
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            base.OnSceneChanged(request);

            // A newly loaded scene brings new RenderBehaviours that have not yet received the
            // current quality.
            BroadcastQuality();

            if (_useLowQualityLighting) {
                foreach (Light light in GameObject.FindObjectsOfType(typeof(Light))) {
                    light.shadows = LightShadows.None;
                }
            }
        }

        private void BroadcastQuality()
        {
            foreach (RenderBehaviour behaviour in GameObject.FindObjectsOfType(typeof(RenderBehaviour))) {
                behaviour.Quality = _currentQuality;
            }

            // Subscribers hear the quality on every broadcast, including scene changes where it
            // did not change.
            if (OnQualityChanged != null) OnQualityChanged(_currentQuality);
        }

        public override void OnShotChanged(SceneCamera newShot)
        {
            // Kept so that a later Requirements assignment can reapply settings to the same
            // camera.
            this._currentCam = newShot.Camera.camera;
            UpdateRenderSettings(this._currentCam);
        }

        #endregion

        #region Render Settings

        public void UpdateRenderSettings(Camera cam)
        {
            // Only Low uses forward rendering; Medium, High and any other value use deferred
            // lighting.
            RenderingPath path = _currentQuality == Config.QualityType.Low ?
                                 RenderingPath.Forward : RenderingPath.DeferredLighting;

            if (cam != null) {
                // Normals are only requested together with depth; Normal without Depth leaves the
                // mode at None.
                if (_currentReq.Depth && _currentReq.Normal) cam.depthTextureMode = DepthTextureMode.DepthNormals;
                else if (_currentReq.Depth) cam.depthTextureMode = DepthTextureMode.Depth;
                else cam.depthTextureMode = DepthTextureMode.None;

                cam.renderingPath = path;
            }

            // Fog is global, so it is set even when no camera is known.
            RenderSettings.fog = _currentReq.BasicFog;
        }

        #endregion

        #region SetQuality

        private void SetQuality()
        {
            switch (_currentQuality) {
                case Config.QualityType.Low:
                    SetLowQuality();
                    break;
                case Config.QualityType.Medium:
                    SetMediumQuality();
                    break;
                case Config.QualityType.High:
                    SetHighQuality();
                    break;
                // An unlisted quality value leaves Unity's current quality level unchanged.
                default:
                    break;
            }
        }

        private void SetLowQuality()
        {
            // Index into the project's quality level list; true also applies the expensive changes
            // such as anti-aliasing.
            QualitySettings.SetQualityLevel(0, true);
        }

        private void SetMediumQuality()
        {
            QualitySettings.SetQualityLevel(1, true);
        }

        private void SetHighQuality()
        {
            QualitySettings.SetQualityLevel(2, true);
        }

        /// <summary>
        /// Raised with the current quality on every broadcast.
        /// </summary>
        public event System.Action<Config.QualityType> OnQualityChanged;

        #endregion
    }
}
