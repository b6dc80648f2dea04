/*
 * Colour correction through per-channel curves: the red, green, blue and luminance curves are
 * baked into rows of a lookup texture. Each render sets that texture, the saturation and the
 * exposure on the material, then blits the frame through it. Init marks the texture as stale, so
 * the first render bakes it. Later curve edits are baked only when UpdateTextures or
 * UpdateParameters is called.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    class ColorCurves : ImageEffectImplementation
    {
        public float saturation = 1f;
        public float exposureAdjustment = 1f;
        public bool updateTextures = true;
        public AnimationCurve lumChannel;
        public AnimationCurve redChannel;
        public AnimationCurve greenChannel;
        public AnimationCurve blueChannel;
        private Material ccMaterial;
        private bool updateTexturesPending = true;
        private Texture2D rgbChannelTex;
        public Shader colorCorrectionCurvesShader = null;

        public ColorCurves()
            : base(true)
        {
        }

        public override void Init()
        {
            base.Init();
            updateTexturesPending = true;
            Shader shader = null;
            shader = FindAndCheckShader("KAFX/ColorCorrectionCurves");
            if ((bool)shader)
            {
                ccMaterial = CreateMaterial(shader, ccMaterial);
            }
            if (!rgbChannelTex)
            {
                // Linear texture without mipmaps, created only once and reused across later Init
                // calls.
                rgbChannelTex = new Texture2D(256, 256, TextureFormat.ARGB32, false, true);
            }
            // Clamping keeps lookups at 0 or 1 from wrapping to the opposite edge.
            rgbChannelTex.wrapMode = TextureWrapMode.Clamp;
        }

        /// <summary>
        /// Samples each curve at steps of 1/255 from 0 to 1, clamps the value to 0..1, and writes
        /// it as a gray pixel at column floor(step * 255): row 0 is red, row 1 green, row 2 blue
        /// and row 3 luminance. Nothing is written unless all four curves are assigned.
        /// </summary>
        public void UpdateParameters()
        {
            if (redChannel != null && greenChannel != null && blueChannel != null && lumChannel != null)
            {
                for (float num = 0f; num <= 1f; num += 1f / 255f)
                {
                    float lum = Mathf.Clamp(lumChannel.Evaluate(num), 0f, 1f);
                    float r = Mathf.Clamp(redChannel.Evaluate(num), 0f, 1f);
                    float g = Mathf.Clamp(greenChannel.Evaluate(num), 0f, 1f);
                    float b = Mathf.Clamp(blueChannel.Evaluate(num), 0f, 1f);
                    rgbChannelTex.SetPixel((int)Mathf.Floor(num * 255f), 0, new Color(r, r, r));
                    rgbChannelTex.SetPixel((int)Mathf.Floor(num * 255f), 1, new Color(g, g, g));
                    rgbChannelTex.SetPixel((int)Mathf.Floor(num * 255f), 2, new Color(b, b, b));
                    rgbChannelTex.SetPixel((int)Mathf.Floor(num * 255f), 3, new Color(lum, lum, lum));
                }
                // Uploads the written pixels to the GPU; until this runs, the shader sees the old
                // contents.
                rgbChannelTex.Apply();
            }
            else
            {
                Debug.Log("Updating Parameters failed. Channels not yet assigned!");
            }
        }

        public void UpdateTextures()
        {
            UpdateParameters();
        }

        public override void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam)
        {
            // The bake happens once after Init, because the flag is never set again here.
            if (updateTexturesPending)
            {
                UpdateParameters();
                updateTexturesPending = false;
            }
            ccMaterial.SetTexture("_RgbTex", rgbChannelTex);
            ccMaterial.SetFloat("_Saturation", saturation);
            ccMaterial.SetFloat("_ExposureAdjustment", exposureAdjustment);
            Graphics.Blit(source, destination, ccMaterial);
        }
    }
}
