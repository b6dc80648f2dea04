/*
 * Asset holding the post-processing parameters that ImageEffects hands to the effect singleton
 * along with the quality level. It covers switches and values for global fog with an optional
 * height part, colour curves, bloom and ambient occlusion, plus a default shadow distance.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX
{
	public class PostFxSettings : ScriptableObject
	{
		public bool UpdateRequired = true;

		#region bool

		public bool SmoothLightbeams = false;
		public bool GlobalFog = true;
		public Color GF_Color = Color.white;
		public float GF_StartDistance = 50.0f;
		public float GF_Falloff = 1.0f;
		public float GF_Density = 0.01f;
		public bool GF_FogHeight = false;
		public float GFH_Scale = 100.0f;
		public float GFH_Height = 0.0f;
		public Color GFH_ColorFloor = Color.black;
		public bool ColorCurves = true;
		/// <summary>
		/// Each channel curve defaults to identity: keys (0,0) and (1,1), both with tangent 1, so
		/// an input of 0.5 stays 0.5.
		/// </summary>
		public AnimationCurve CC_luminanceChannel = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));
		public AnimationCurve CC_redChannel = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));
		public AnimationCurve CC_greenChannel = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));
		public AnimationCurve CC_blueChannel = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));
		/// <summary>
		/// A value of 1 for saturation and exposure is the neutral default.
		/// </summary>
		public float CC_saturation = 1;
		public float CC_exposure = 1;
		public bool Bloom = true;
		/// <summary>
		/// Bloom filter defaults to 0.6 in each colour channel, with 0.2 alpha.
		/// </summary>
		public Color BLM_Filter = new Color(0.6f, 0.6f, 0.6f, 0.2f);
		public float BLM_KernelSize = 1.0f;
		public float BLM_Intensity = 5.0f;
		public bool BLM_Debug = false;
		public bool AmbientOcclusion = true;
		public int AO_Downsampling = 2;
		public float AO_Radius = 0.4f;
		public float AO_MinZ = 0.01f;
		public float AO_OcclusionIntensity = 1.5f;
		public float AO_OcclusionAttenuation = 1.0f;
		public Texture2D AO_RandomTexture = null;
		public Color AO_Color = Color.black;

		#endregion

		public float DefaultShadowDistance = 0.0f;

	}
}
