/*
 * Camera component that drives the shared effect singleton. Awake initialises it once. Each Update
 * sends Settings and the stored quality level to it, and when ApplySettings returns true the
 * gathered requirements are handed to the application's quality manager. OnRenderImage then runs
 * the enabled effects that support the current quality.
 */
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX
{
	[RequireComponent(typeof(VariableShadowDistance))]
	[RequireComponent(typeof(Camera))]
	[AddComponentMenu("GalsaNia/Camera/ImageEffects")]
	public class ImageEffects : RenderBehaviour
	{
		public PostFxSettings Settings;

		public List<ImageEffectImplementation> Effects { get { return ImageEffectsSingleton.Instance.Effects; } }

		private QualityType _quality = QualityType.Low;

	    public override QualityType Quality
	    {
	        set
	        {
	            // Only stored here; Update and OnRenderImage read it later.
	            _quality = value;
	        }
	    }
	    #region Implementation of MonoBehaviour

		public void Start()
		{
		}

		public void Awake()
		{
			if(!EffectsSupportedInScene())
			{
				// Removes only this component, and the return skips the singleton Init.
				Shutdown();
				return;
			}

			if (Settings == null)
				Debug.LogError("Camera Has no PostFxSettings!", this);

			ImageEffectsSingleton.Instance.Init();
		}

		private bool EffectsSupportedInScene()
		{
			return true;
		}


	    private void Shutdown()
		{
			DestroyImmediate(this);
		}

		public void Update()
		{
			// Without an enabled camera there is nothing to apply settings for.
			if (camera == null || !camera.enabled) return;

			    if (ImageEffectsSingleton.Instance.ApplySettings(Settings, _quality))
			        AbstractGameApplication.Instance.QualityManager.Requirements = ImageEffectsSingleton.Instance.GatherRequirements();
		}

		#endregion

		#region Rendering

		[ImageEffectOpaque]
		public void OnRenderImage(RenderTexture source, RenderTexture destination)
		{
			foreach (var ie in Effects)
			    if(ie.Enabled)
                 if (ie.IsSupported(_quality))
                    ie.OnRenderImage(source, source, _quality, camera);

			Graphics.Blit(source, destination);
		}

		#endregion
	}
}
