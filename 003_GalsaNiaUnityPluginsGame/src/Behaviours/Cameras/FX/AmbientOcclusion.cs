/*
 * Screen space ambient occlusion for the camera's effect stack; it needs depth and normals and
 * stays off at low quality. Init builds the material once the shader checks pass. Each frame
 * renders occlusion into a smaller temporary texture, composites it over the source into the
 * destination, and then frees the temporary texture.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
    /// <summary>
    /// Screen space ambient occlusion: occlusion is computed from depth and normals at a reduced
    /// resolution (m_Downsampling) and then darkens the image towards m_Color.
    /// </summary>
    public class AmbientOcclusion : ImageEffectImplementation
    {
        public int m_Downsampling = 2;
        public float m_Radius = 0.4f;
        public float m_MinZ = 0.01f;
        public float m_OcclusionIntensity = 1.5f;
        public float m_OcclusionAttenuation = 1.0f;
        public Color m_Color = Color.black;
        public Texture2D m_RandomTexture = null;

        private Material m_SSAOMaterial = null;

        /// <summary>
        /// Shader pass indices of the SSAO material; the occlusion pass must run first because the
        /// composite pass reads its result.
        /// </summary>
        private enum Passes
        {
            Occlusion = 0,
            Composite = 1
        }

        /// <summary>
        /// Passing false keeps this effect off at QualityType.Low.
        /// </summary>
        public AmbientOcclusion() : base(false)
        {
            _requirement.Depth = true;
            _requirement.Normal = true;
        }

        public override void Init()
        {
            base.Init();
            Shader shader = FindAndCheckShader("KAFX/SSAO");
            if (shader)
            {
                m_SSAOMaterial = CreateMaterial(shader, m_SSAOMaterial);
            }
        }

        public override void OnRenderImage(RenderTexture source, RenderTexture destination, QualityType quality, Camera cam)
        {
            // With a missing or unsupported shader the image is copied through, and the copy is
            // skipped when source and destination are the same texture.
            if (m_SSAOMaterial == null)
            {
                if (source != destination) Graphics.Blit(source, destination);
                return;
            }

            // The clamp stops a zero or negative setting from dividing the size by zero; e.g. 2 on
            // a 1920x1080 source gives a 960x540 occlusion texture.
            int downsampling = Mathf.Clamp(m_Downsampling, 1, 6);
            RenderTexture occlusion = RenderTexture.GetTemporary(source.width / downsampling, source.height / downsampling, 0, RenderTextureFormat.Default);
            occlusion.name = "ssao occlusion";

            m_SSAOMaterial.SetTexture("_RandomTexture", m_RandomTexture);
            m_SSAOMaterial.SetFloat("_Radius", m_Radius);
            m_SSAOMaterial.SetFloat("_MinZ", m_MinZ);
            // The shader gets the reciprocal, so an attenuation of 2 arrives as 0.5.
            m_SSAOMaterial.SetFloat("_Attenuation", 1.0f / m_OcclusionAttenuation);
            m_SSAOMaterial.SetFloat("_Intensity", m_OcclusionIntensity);
            m_SSAOMaterial.SetFloat("_FarClip", cam.farClipPlane);
            Graphics.Blit(source, occlusion, m_SSAOMaterial, (int)Passes.Occlusion);

            m_SSAOMaterial.SetTexture("_SSAO", occlusion);
            m_SSAOMaterial.SetColor("_OcclusionColor", m_Color);
            Graphics.Blit(source, destination, m_SSAOMaterial, (int)Passes.Composite);

            // This is released only after the composite blit, which samples it as _SSAO.
            RenderTexture.ReleaseTemporary(occlusion);
        }
    }
}
