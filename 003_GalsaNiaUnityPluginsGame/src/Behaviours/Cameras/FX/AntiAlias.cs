/*
 * Full-screen FXAA pass: Init picks a shader by platform and builds the material, and each render
 * blits the source through it.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    class AntiAlias : ImageEffectImplementation
    {
        public Material materialFXAA;

        public AntiAlias() : base(true)
        {
        }

        public override void Init()
        {
            base.Init();
            Shader shader = null;
            if (IsStandalonePc())
            {
                shader = FindAndCheckShader("KAFX/FXAA Preset A");
            }

            // Checked after the PC case, so when both checks hold, the console shader is used;
            // when neither holds, no material is built.
            if (IsConsole())
            {
                shader = FindAndCheckShader("KAFX/FXAA III (Console)");
            }

            if (shader)
            {
                materialFXAA = CreateMaterial(shader, materialFXAA);
            }
        }

        public override void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam)
        {
            // The source's anisotropic level is raised to 4 for the blit and set to 0 afterwards,
            // not restored to its earlier value.
            source.anisoLevel = 4;
            Graphics.Blit(source, destination, materialFXAA);
            source.anisoLevel = 0;
        }
    }
}
