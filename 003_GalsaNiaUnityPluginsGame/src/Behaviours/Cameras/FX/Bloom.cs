/*
 * Bloom in two blits: the source is reduced into a quarter-size temporary through the bloom
 * material, then that result is drawn into the destination through the add material, which also
 * receives the full source as _ColorBuffer. Both blits use the same pass index, chosen from
 * kernelSize, and the temporary is released at the end of each call. Both materials are created
 * only in Init, so Init must run before rendering.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    class Bloom : ImageEffectImplementation
    {
        private Material materialBloom = null;
        private Material materialBloomAdd = null;

        public Color filter;
        public float kernelSize;

        public float intensity;

        public bool debug = false;

        /// <summary>
        /// The values are used as shader pass indices.
        /// </summary>
        private enum Passes
        {
            OneTap = 0,
            MultiTap = 1
        }

        public Bloom() : base(false)
        {
        }

        public override void Init()
        {
            base.Init();
            Shader shaderBloom = FindAndCheckShader("KAFX/Bloom");
            if (shaderBloom)
            {
                materialBloom = CreateMaterial(shaderBloom, materialBloom);
            }
            Shader shaderBloomAdd = FindAndCheckShader("KAFX/BloomAdd");
            if (shaderBloomAdd)
            {
                materialBloomAdd = CreateMaterial(shaderBloomAdd, materialBloomAdd);
            }
        }

        public override void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam)
        {
            materialBloom.SetColor("_Filter", filter);
            materialBloom.SetFloat("_KernelSize", kernelSize);
            // Quarter width and height: for example, 1920x1080 becomes 480x270.
            RenderTexture renderTexture = RenderTexture.GetTemporary(source.width / 4, source.height / 4, 0, RenderTextureFormat.Default);
            renderTexture.name = "bloom quarterRez";
            // A kernelSize of zero or below selects the single-tap pass; anything larger selects
            // the multi-tap pass.
            Passes passes = ((kernelSize <= 0f) ? Passes.OneTap : Passes.MultiTap);
            Graphics.Blit(source, renderTexture, materialBloom, (int)passes);
            float grayscale = filter.grayscale;
            // Divides intensity by (0.5 * (1 - grayscale)) raised to 2 * alpha. Example: grayscale
            // 0.5 and alpha 0.5 give 0.25 to the power of 1, so the intensity is multiplied by 4.
            float adjustedIntensity = intensity / (float)System.Math.Pow(0.5 * (1.0 - grayscale), filter.a * 2f);
            // Debug mode passes black instead of white as the screen scale.
            materialBloomAdd.SetColor("_ScreenScale", (!debug) ? Color.white : Color.black);
            materialBloomAdd.SetTexture("_ColorBuffer", source);
            materialBloomAdd.SetFloat("_Intensity", adjustedIntensity);
            materialBloomAdd.SetFloat("_Exponent", filter.a * 2f);
            materialBloomAdd.SetFloat("_KernelSize", kernelSize * 0.5f);
            Graphics.Blit(renderTexture, destination, materialBloomAdd, (int)passes);
            RenderTexture.ReleaseTemporary(renderTexture);
        }
    }
}
