/*
 * Full-screen fog that needs scene depth. Init builds the material once the shader checks pass.
 * Each frame converts the public fields into shader parameters, adds the camera's height and far
 * clip, and draws the fog with one blit in the pass chosen by fogMode.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    /// <summary>
    /// Depth based fog drawn over the image: it starts at startDistance and thickens with
    /// globalDensity; in AboveAndBelow mode it also depends on the height, blending towards
    /// fogColorFloor below the fog height.
    /// </summary>
    public class GlobalFog : ImageEffectImplementation
    {
        /// <summary>
        /// The values double as shader pass indices, so each mode needs a pass at that index.
        /// </summary>
        public enum FogMode
        {
            Linear = 0,
            AboveAndBelow = 1
        }

        public FogMode fogMode = FogMode.Linear;
        public Color fogColor = Color.white;
        public Color fogColorFloor = Color.black;
        public float startDistance = 50.0f;
        public float globalDensity = 0.01f;
        public float heightScale = 100.0f;
        public float height = 0.0f;
        public float falloff = 1.0f;

        private Material fogMaterial = null;

        /// <summary>
        /// Passing false keeps the fog off at QualityType.Low; subclasses can choose otherwise
        /// through the protected constructor.
        /// </summary>
        public GlobalFog() : this(false)
        {
        }

        protected GlobalFog(bool supportsLowQuality) : base(supportsLowQuality)
        {
            _requirement.Depth = true;
        }

        public override void Init()
        {
            base.Init();
            Shader shader = FindAndCheckShader("KAFX/GlobalFog");
            if (shader)
            {
                fogMaterial = CreateMaterial(shader, fogMaterial);
            }
        }

        public override void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam)
        {
            // Without a material the image passes unchanged.
            if (fogMaterial == null)
            {
                if (source != destination) Graphics.Blit(source, destination);
                return;
            }

            fogMaterial.SetColor("_FogColor", fogColor);
            fogMaterial.SetColor("_FogColorFloor", fogColorFloor);
            // This is sent as a reciprocal, with the distance floored at 0.0001 so it never
            // divides by zero; e.g. 50 gives 0.02, and 0 gives 10000.
            fogMaterial.SetFloat("_StartDistance", 1.0f / Mathf.Max(startDistance, 0.0001f));
            // The density is scaled down a hundredfold, so the default 0.01 reaches the shader as
            // 0.0001.
            fogMaterial.SetFloat("_GlobalDensity", globalDensity * 0.01f);
            fogMaterial.SetFloat("_Falloff", falloff);
            fogMaterial.SetFloat("_Height", height);
            // This is also a floored reciprocal: the default 100 gives 0.01.
            fogMaterial.SetFloat("_HeightScale", 1.0f / Mathf.Max(heightScale, 0.0001f));
            fogMaterial.SetFloat("_CameraY", cam.transform.position.y);
            fogMaterial.SetFloat("_FarClip", cam.farClipPlane);

            // One shader pass per mode.
            Graphics.Blit(source, destination, fogMaterial, (int)fogMode);
        }
    }
}
