using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    /// <summary>
    /// Cheap replacement of the global fog: instead of a post pass it drives the renderer's basic
    /// fog with the same settings, so it needs no depth texture and also runs at low quality.
    /// The floor colour and height settings have no counterpart in basic fog.
    /// </summary>
    public class LowQualityFog : GlobalFog
    {
        public LowQualityFog() : base(true)
        {
            _requirement.Depth = false;
            _requirement.BasicFog = true;
        }

        /// <summary>
        /// Needs no shader; the current settings go to the render settings at once.
        /// </summary>
        public override void Init()
        {
            ApplyBasicFog();
        }

        /// <summary>
        /// Basic fog needs no image effect support, so it runs on every quality and hardware.
        /// </summary>
        public override bool IsSupported(QualityType quality)
        {
            return true;
        }

        public override void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam)
        {
            ApplyBasicFog();

            if (source != destination)
                Graphics.Blit(source, destination);
        }

        private void ApplyBasicFog()
        {
            RenderSettings.fogColor = fogColor;
            RenderSettings.fogMode = UnityEngine.FogMode.Linear;
            RenderSettings.fogStartDistance = startDistance;
            // Linear basic fog is fully thick where the exponential fog reaches about 95 %.
            RenderSettings.fogEndDistance = startDistance + 3.0f / Mathf.Max(globalDensity, 0.0001f);
        }
    }
}
