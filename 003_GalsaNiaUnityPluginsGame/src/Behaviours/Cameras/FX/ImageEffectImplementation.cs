using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    /// <summary>
    /// One effect of the camera's effect stack. The effect is switched by Enabled, runs only on
    /// quality levels it supports, and tells the renderer what it needs (depth, normals, basic
    /// fog) through GatherRequirements.
    /// </summary>
    public abstract class ImageEffectImplementation
    {
        private readonly bool _supportsLowQuality;
        private bool _hardwareSupport = true;

        /// <summary>
        /// Renderer features this effect needs while enabled; subclasses set them.
        /// </summary>
        protected readonly ImageEffectRequirement _requirement = new ImageEffectRequirement();

        /// <summary>
        /// Off until settings switch it on.
        /// </summary>
        public bool Enabled { get; set; }

        /// <param name="supportsLowQuality">Whether the effect also runs at QualityType.Low;
        /// effects too expensive for it pass false.</param>
        protected ImageEffectImplementation(bool supportsLowQuality)
        {
            _supportsLowQuality = supportsLowQuality;
        }

        /// <summary>
        /// Checks the hardware once more; overrides call this first and then create their
        /// materials.
        /// </summary>
        public virtual void Init()
        {
            _hardwareSupport = SystemInfo.supportsImageEffects;
            if (!_hardwareSupport)
                Debug.LogWarning("image effects are not supported: " + GetType().Name + " stays off");
        }

        public virtual bool IsSupported(QualityType quality)
        {
            return _hardwareSupport && (quality != QualityType.Low || _supportsLowQuality);
        }

        /// <summary>
        /// Adds this effect's needs when it can run at the given quality.
        /// </summary>
        public virtual void GatherRequirements(QualityType quality, ImageEffectRequirement requirements)
        {
            if (IsSupported(quality))
                requirements.Combine(_requirement);
        }

        public abstract void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam);

        /// <summary>
        /// Null, with an error logged, when the shader is missing or the hardware cannot run it.
        /// </summary>
        protected Shader FindAndCheckShader(string shaderName)
        {
            Shader shader = Shader.Find(shaderName);
            if (shader == null)
            {
                Debug.LogError("shader '" + shaderName + "' not found for " + GetType().Name);
                return null;
            }
            if (!shader.isSupported)
            {
                Debug.LogError("shader '" + shaderName + "' is not supported for " + GetType().Name);
                return null;
            }
            return shader;
        }

        /// <summary>
        /// Reuses the given material when it already uses the shader, else makes a new one.
        /// </summary>
        protected Material CreateMaterial(Shader shader, Material material)
        {
            if (shader == null)
                return material;
            if (material != null && material.shader == shader)
                return material;
            return new Material(shader);
        }

        protected bool IsStandalonePc()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.WindowsPlayer:
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.LinuxPlayer:
                    return true;
            }
            return false;
        }

        protected bool IsConsole()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.PS3:
                case RuntimePlatform.XBOX360:
                    return true;
            }
            return false;
        }
    }
}
