/*
 * Keeps one shared, lazily created set of post-processing effects (ambient occlusion, color
 * curves, fog, bloom and anti-aliasing) and pushes a settings object and a quality level into
 * them. Callers fetch Instance, call Init to build and initialize the effects, then call
 * ApplySettings, which copies values into the effects only when the settings, the quality or the
 * settings' update flag has changed. GatherRequirements then merges what the enabled effects need,
 * using the settings and quality that ApplySettings last stored.
 */
using System.Collections.Generic;

using UnityEngine;

using GalsaNia;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX
{
	internal class ImageEffectsSingleton
	{
		/// <summary>
		/// The instance is created on first read and reused afterwards.
		/// </summary>
		public static ImageEffectsSingleton Instance
		{
			get
			{
				if( _instance == null )
					_instance = new ImageEffectsSingleton();
				
				return _instance;
			}
		}

		public void Init()
		{
			// Init after the first call does nothing while the list holds effects.
			if( _effects.Count == 0 )
			{
				CreateEffects();
			}
		}

		public List< ImageEffectImplementation > Effects
		{ 
			get
			{
				return _effects;
			}
		}

		public ImageEffectsSingleton()
		{
		}

		/// <summary>
		/// The order of these adds fixes the order in which GatherRequirements visits the effects,
		/// and each effect's Init runs only after all of them exist.
		/// </summary>
		protected virtual void CreateEffects()
		{
			_effects.Add( _ssaoFX = new AmbientOcclusion() );
			_effects.Add( _ccFx = new ColorCurves() );
			_effects.Add( _fogFx = new GlobalFog() );
			_effects.Add( _bloomFx = new Bloom() );
			_effects.Add( _antiAliasFx = new AntiAlias() );
			
			
			foreach( ImageEffectImplementation fx in _effects )
				fx.Init();

		}
		
		public bool ApplySettings( PostFxSettings settings, QualityType quality )
		{
			bool apply = false;
			
			// The stored quality starts at Low and the stored settings at null, so a first call of
			// ApplySettings(null, QualityType.Low) returns false and leaves every effect
			// untouched.
			if( _currentQuality != quality ) apply = true;
			if( _currentSettings != settings ) apply = true;
			
			if( ( settings != null ) && settings.UpdateRequired ) apply = true;			

			if( !apply ) return false;

			_currentSettings = settings;
			_currentQuality = quality;

			// Null settings switch off every effect, anti-aliasing included.
			if( _currentSettings == null )
			{
				foreach( ImageEffectImplementation fx in Effects )
					fx.Enabled = false;
			}
			else
			{
				ApplySSAOSettings( settings );
				ApplyCCSettings( settings );
				ApplyFogSettings( settings );
				ApplyBloomSettings( settings );
				ApplyAASettings( settings );

				// Clearing the flag stops a later call with the same settings and quality from
				// applying them again.
				_currentSettings.UpdateRequired = false;
			}
			
			return true;
		}

		private void ApplySSAOSettings( PostFxSettings settings )
		{
			if( _ssaoFX == null ) return;
			
			_ssaoFX.Enabled = settings.AmbientOcclusion;
			
			// A disabled effect keeps its previous parameters, because values are copied only
			// while it is enabled.
			if( !_ssaoFX.Enabled ) return;
			
			// Inputs are clamped to fixed ranges, so an AO_Downsampling of 8 becomes 6 and a value
			// of 0 becomes 1.
			_ssaoFX.m_Downsampling = Mathf.Clamp( settings.AO_Downsampling, 1, 6 );
			_ssaoFX.m_Radius = Mathf.Clamp( settings.AO_Radius, 0.05f, 1.0f );
			_ssaoFX.m_MinZ = Mathf.Clamp( settings.AO_MinZ, 0.00001f, 0.5f );
			_ssaoFX.m_OcclusionIntensity = Mathf.Clamp( settings.AO_OcclusionIntensity, 0.5f, 4.0f );
			_ssaoFX.m_OcclusionAttenuation = Mathf.Clamp( settings.AO_OcclusionAttenuation, 0.2f, 2.0f );
			_ssaoFX.m_Color = settings.AO_Color;
			_ssaoFX.m_RandomTexture = settings.AO_RandomTexture;
		}

		private void ApplyAASettings( PostFxSettings settings )
		{
			if( _antiAliasFx == null ) return;
			// Anti-aliasing is enabled whenever the settings are non-null, and none of their
			// values are read.
			_antiAliasFx.Enabled = true;
		}

		private void ApplyCCSettings( PostFxSettings settings )
		{
			if( _ccFx == null ) return;
			
			_ccFx.Enabled = settings.ColorCurves;
			
			if( !_ccFx.Enabled ) return;

			// A null curve leaves the effect's current curve for that channel in place.
			if( settings.CC_luminanceChannel != null )
				_ccFx.lumChannel = settings.CC_luminanceChannel;
			
			if( settings.CC_redChannel != null )
				_ccFx.redChannel = settings.CC_redChannel;
			
			if( settings.CC_greenChannel != null )
				_ccFx.greenChannel = settings.CC_greenChannel;
			
			if( settings.CC_blueChannel != null )
				_ccFx.blueChannel = settings.CC_blueChannel;
			
			_ccFx.saturation = settings.CC_saturation;
			_ccFx.exposureAdjustment = settings.CC_exposure;
			
			// The textures are rebuilt after the curves, saturation and exposure are set, so they
			// reflect the new values.
			_ccFx.UpdateTextures();
				
		}
		
		private void ApplyBloomSettings( PostFxSettings settings )
		{
			if( _bloomFx == null ) return;
			
			_bloomFx.Enabled = settings.Bloom;
			
			if( !_bloomFx.Enabled ) return;

			_bloomFx.filter = settings.BLM_Filter;
			_bloomFx.kernelSize = settings.BLM_KernelSize;
			_bloomFx.intensity = settings.BLM_Intensity;
			_bloomFx.debug = settings.BLM_Debug;
		}
		
		private void ApplyFogSettings( PostFxSettings settings )
		{
			if( _fogFx == null ) return;
			
			_fogFx.Enabled = settings.GlobalFog;
			
			if( !_fogFx.Enabled ) return;

			// GF_FogHeight set to true selects AboveAndBelow mode, and false selects Linear.
			_fogFx.fogMode = ( settings.GF_FogHeight ) ? GlobalFog.FogMode.AboveAndBelow : GlobalFog.FogMode.Linear;
			
			_fogFx.fogColor = settings.GF_Color;
			_fogFx.fogColorFloor = settings.GFH_ColorFloor;

			_fogFx.startDistance = settings.GF_StartDistance;
			_fogFx.globalDensity = settings.GF_Density;
			
			_fogFx.heightScale = settings.GFH_Scale;
			_fogFx.height = settings.GFH_Height;
			_fogFx.falloff = settings.GF_Falloff;
		}
		
		
		public virtual ImageEffectRequirement GatherRequirements( )
		{
			ImageEffectRequirement requirements = new ImageEffectRequirement( );
			
			foreach( ImageEffectImplementation effect in Effects )
			{
				if( effect.Enabled )
					effect.GatherRequirements( _currentQuality, requirements );
			}
			
			// Smooth light beams turn depth on at any quality except Low, even when no enabled
			// effect asked for depth.
			if( ( _currentQuality != QualityType.Low ) && 
				( _currentSettings != null ) && 
				( _currentSettings.SmoothLightbeams ) )
			{
				requirements.Depth = true;
			}
				
			return requirements;
		}

		protected List< ImageEffectImplementation > _effects = new List< ImageEffectImplementation >( );
		
		private static ImageEffectsSingleton		_instance = null;
		
		private PostFxSettings		_currentSettings = null;
		private QualityType			_currentQuality = QualityType.Low;

		protected AntiAlias			_antiAliasFx = null;
		protected GlobalFog			_fogFx = null;
		protected ColorCurves		_ccFx = null;
		
		private Bloom				_bloomFx = null;
		private AmbientOcclusion	_ssaoFX = null;
	}
}
