/*
 * Tracks the cameras of the loaded scene as named shots and switches between them. After each
 * scene change it scans every Camera, registers those with a ShotIdentifier under their shot name
 * and disables the rest, then activates the requested shot. Switching deactivates the old
 * SceneCamera and activates the new one. It then raises ShotChanged, may respawn the avatar at a
 * matching spawn point and may report the shot to the Context. It can also disable all non-GUI
 * cameras and later restore them, and it keeps two lazily created static render textures for
 * screenshots.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
	public class CameraManager : AbstractApplicationComponent
	{
		
		/// <summary>
		/// Fixed size of the plain screenshot texture; unlike the blur texture it does not follow
		/// the screen resolution.
		/// </summary>
		private const int SCREENSHOT_WIDTH = 544;
		private const int SCREENSHOT_HEIGHT = 306;
		
		/// <summary>
		/// Static, so both textures are shared by every CameraManager and outlive scene changes;
		/// each is created on the first read of its property.
		/// </summary>
		private static RenderTexture _screenShotTexture;
		private static RenderTexture _screenShotBlurTexture;
		
		
		public static RenderTexture ScreenShotTexture
		{
			get
			{
				if(_screenShotTexture == null)
				{
					CreateScreenShotTexture();
				}

				return _screenShotTexture;
			}
		}
		
		/// <summary>
		/// Created at the current screen size on first access; OnScreenResolutionChanged recreates
		/// it at the new size.
		/// </summary>
		public static RenderTexture ScreenShotBlurTexture
		{
			get
			{
				if(_screenShotBlurTexture == null)
				{
					CreateScreenShotBlurTexture(Screen.width, Screen.height );
				}
				
				return _screenShotBlurTexture;
			}
		}
		public bool ShotChangeBlocked
		{
			get
			{ 
				return _shotChangeBlocked;
			}
		}
		
		/// <summary>
		/// Set while the avatar is being spawned after a shot change and cleared by the spawn's
		/// completion callback.
		/// </summary>
		private bool _shotChangeBlocked = false;
	
		public delegate void ShotChangedEventHandler(SceneCamera newShot);

		private ShotChangedEventHandler OnShotChanged;

		/// <summary>
		/// Subscribing and unsubscribing swap the delegate with a compare-exchange loop. If another
		/// thread changed OnShotChanged between the read and the exchange, the exchange returns the
		/// newer value and the combine or remove is retried on it, so a concurrent subscription is
		/// not lost.
		/// </summary>
		public event ShotChangedEventHandler ShotChanged
		{
			add
			{
				ShotChangedEventHandler handler = OnShotChanged;
				ShotChangedEventHandler assumed;
				do
				{
					assumed = handler;
					ShotChangedEventHandler handlerValue = (ShotChangedEventHandler)System.Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref OnShotChanged, handlerValue, assumed);
				} while (handler != assumed);
			}
			remove
			{
				ShotChangedEventHandler handler = OnShotChanged;
				ShotChangedEventHandler assumed;
				do
				{
					assumed = handler;
					ShotChangedEventHandler handlerValue = (ShotChangedEventHandler)System.Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref OnShotChanged, handlerValue, assumed);
				} while (handler != assumed);
			}
		}
		/// <summary>
		/// Returns a new array of the registered shot names each time it is read.
		/// </summary>
		public string[] Shots { get { return shots.Keys.ToArray(); } }
		
		public SceneCamera CurrentCamera { get; private set; }
	
		private List<UnityEngine.Camera> _deactivatedCameras = new List<UnityEngine.Camera>();
		
		
		/// <summary>
		/// Maps each shot name to its SceneCamera for the current scene; IdentifyShots fills it and
		/// a scene change empties it.
		/// </summary>
		Dictionary<string, SceneCamera> shots;
		
		public CameraManager (AbstractGameApplication application) : base (application)
		{
			shots = new Dictionary<string, SceneCamera>();
		}

		public override void Init ()
		{			
			base.Init ();
		}
		
		/// <summary>
		/// Only textures that already exist are recreated: the plain one at its fixed size, the
		/// blur one at the new screen size.
		/// </summary>
		public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
		{
			UpdateScreenShotTextures(Screen.width, Screen.height);
		}
		
		private void UpdateScreenShotTextures(int width, int height)
		{
			if(CameraManager._screenShotTexture != null)
			{				
				CameraManager.CreateScreenShotTexture();			
			}
			
			if(CameraManager._screenShotBlurTexture != null)
			{
				CameraManager.CreateScreenShotBlurTexture(width, height);
			}
			
			Debug.Log ("CREATED RENDER TEXTURE FOR SCREENSHOT!");
		}
		
		private static void CreateScreenShotTexture()
		{
			UnityEngine.Debug.Log ("CreateScreenShotTexture");
			_screenShotTexture = new RenderTexture(SCREENSHOT_WIDTH, SCREENSHOT_HEIGHT, 24);
			_screenShotTexture.name = "screenshot_default";
			_screenShotTexture.wrapMode = TextureWrapMode.Clamp;
			_screenShotTexture.useMipMap = false;
		}
		
		private static void CreateScreenShotBlurTexture(int width, int height)
		{
			UnityEngine.Debug.Log ("CreateScreenShotBlurTexture");
			_screenShotBlurTexture = new RenderTexture( width, height, 24 );
			_screenShotBlurTexture.name = "screenshot_blur";
			_screenShotBlurTexture.wrapMode = TextureWrapMode.Clamp;
			_screenShotBlurTexture.useMipMap = false;
		}

		
		/// <summary>
		/// Drops all references into the outgoing scene, including the list of cameras waiting to
		/// be re-enabled.
		/// </summary>
		public override void OnSceneChange (SceneChangeRequest request)
		{
			CurrentCamera = null;
			shots.Clear();
			_deactivatedCameras.Clear();
		}
		
		public override void OnSceneChanged (SceneChangeRequest request)
		{
			SetComponentBehaviours<CameraManager>(this);
			IdentifyShots();
			
			// CurrentCamera was cleared in OnSceneChange, so the target shot is normally switched
			// to here, instantly and without updating the Context; an unknown TargetShot only logs
			// an error.
			if (CurrentCamera == null || CurrentCamera.ShotName != request.TargetShot)
				SwitchShot(request.TargetShot, false, null, false);
		}
		
		/// <summary>
		/// Disables every camera except those tagged GuiCamera, then sets the GUI camera to clear
		/// the frame with a solid colour while the others are off.
		/// </summary>
		internal void DeactivateActiveCameras()
		{
			DeactivateActiveCameras(new string[]{ "GuiCamera" });
			this.Application.GuiSystem.GuiCamera.clearFlags = CameraClearFlags.SolidColor;
		}
		
		internal void DeactivateActiveCameras(params string[] ignoreTags)
		{			
			// Returns while an earlier deactivation is still outstanding, so a second call cannot
			// overwrite the recorded cameras before ActivateDeactivatedCameras restores them.
			if (_deactivatedCameras.Count > 0) 
				return;
			
			foreach (UnityEngine.Camera cam in UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.Camera)))
			{
				if (cam.enabled && !ignoreTags.Contains(cam.tag))
				{
					cam.enabled = false;
					// The camera's AudioListener is switched off with it and switched back on with
					// it.
					UnityEngine.AudioListener listener = cam.GetComponent<UnityEngine.AudioListener>();
					if (listener != null)
						listener.enabled = false;
				
					_deactivatedCameras.Add(cam);
				}
			}
		}		
		
		internal void ActivateDeactivatedCameras()
		{
			foreach (UnityEngine.Camera cam in _deactivatedCameras)
			{
				cam.enabled = true;
				UnityEngine.AudioListener listener = cam.GetComponent<UnityEngine.AudioListener>();
				if (listener != null)
					listener.enabled = true;
			}
			// Clearing the list lets the next DeactivateActiveCameras call run again.
			_deactivatedCameras.Clear();
			
			// This was necessary because some artists turned the GUI-Camera off and on again to change the clearFlags
			if(this.Application.GuiSystem.GuiCamera.clearFlags != CameraClearFlags.Depth)
				this.Application.GuiSystem.GuiCamera.clearFlags = CameraClearFlags.Depth;
		}
		
		/// <summary>
		/// Rebuilds the shot table from every Camera in the scene. Cameras tagged GuiCamera or
		/// BgCamera are left untouched and every other camera is disabled. Only cameras with a
		/// ShotIdentifier become shots, each wrapped in a deactivated SceneCamera.
		/// </summary>
		internal void IdentifyShots()
		{
			shots.Clear();
			
			foreach (UnityEngine.Camera camera in UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.Camera)))
			{
				// Gui-Cameras may not be shot names
				if (camera.tag == "GuiCamera" || camera.tag == "BgCamera")
					continue;
				
				camera.enabled = false;
							
				ShotIdentifier identifier = camera.GetComponent<ShotIdentifier>();
				if (identifier != null)
				{
					// When a shot name is declared twice, the camera found first stays registered;
					// later ones are logged and their GameObject is deactivated. Which one comes
					// first depends on the order FindObjectsOfType returns.
					if (!shots.ContainsKey(identifier.shotName))
					{		
						SceneCamera sceneCamera = new SceneCamera(identifier);
						sceneCamera.Deactivate();
						shots.Add(identifier.shotName, sceneCamera);
					}
					else
					{
						UnityEngine.Debug.LogWarning(String.Format("The Shot '{0}' is declared more than once!", identifier.shotName));
						camera.gameObject.SetActive(false);
					}
				}
				else
				{
					// Cameras without a ShotIdentifier are switched off entirely.
					camera.gameObject.SetActive(false);
				}
			}
		}
		
		/// <summary>
		/// Unknown names log an error and report Failed; otherwise the shot is tweened or set
		/// immediately. The immediate path reports Success right after SetShot.
		/// </summary>
		public void SwitchShot(string shot, bool tween = false, ApplicationActionCompleteCallback onComplete = null, bool updateLogic = true)
		{
			if (shots.ContainsKey(shot))
			{
				if (tween)
					Tween (shot, onComplete, updateLogic);
				else
				{
					SetShot(shot, updateLogic);
					if (onComplete != null) onComplete (ApplicationActionResult.Success);
				}
			}
			else 
			{
				UnityEngine.Debug.LogError(String.Format("SetShot: The Shot '{0}' could not be resolved!", shot));
				if(onComplete != null) onComplete(ApplicationActionResult.Failed);
			}
		}
		
		public void ShotChangeTriggered(string shot, UnityEngine.GameObject trigger)
		{
			// Unknown shots are ignored silently. The spawn point is the TriggerSpawnPoint bound
			// to this trigger object, and the Context is always updated.
			if (shots.ContainsKey(shot))
			{
				TriggerSpawnPoint spawnPoint = this.Application.SceneManager.FindBehaviour<GalsaNia.UnityPlugins.Game.Behaviours.TriggerSpawnPoint>(sp => sp.Trigger == trigger);
				SetShot(shot, true, spawnPoint);
			}
		}
	
		public void PlayShotAnimation(string shot, ApplicationActionCompleteCallback onComplete = null, bool updateLogic = true)
		{
			if (shots.ContainsKey(shot))
			{
				SetShot(shot, updateLogic);
				// Runs the new camera's default animation asynchronously and hands onComplete to
				// that animation.
				Application.RunAsync(CurrentCamera.PlayDefaultAnimation(onComplete));
			}
			else 
			{
				UnityEngine.Debug.LogWarning(String.Format("The Shot '{0}' could not be resolved", shot));
				if(onComplete != null) onComplete(ApplicationActionResult.Failed);
			}
		}
		
		/// <summary>
		/// Requires CurrentCamera to be set. If its identifier has an animation leading to the
		/// target shot, that animation plays first and the shot is set when it finishes. Completion
		/// always reports Success, whatever the animation's result. Without such an animation the
		/// shot is set immediately.
		/// </summary>
		private void Tween(string targetShot, ApplicationActionCompleteCallback onComplete, bool updateLogic)
		{
			AnimationClip tween = CurrentCamera.Identifier.GetAnimationForTargetShot(targetShot);
			if (tween != null)
				Application.RunAsync(
					CurrentCamera.PlayAnimation(tween.name, 
						true,
						result => 
						{
							SetShot(targetShot, updateLogic);
							if (onComplete != null) onComplete (ApplicationActionResult.Success);
						}));
			else
			{
				
				SetShot(targetShot, updateLogic);
				if (onComplete != null) onComplete (ApplicationActionResult.Success);
			}
		}
		
		/// <summary>
		/// Order matters: the old camera is deactivated before the new one is activated, listeners
		/// see the new camera before the avatar spawns, and the Context hears of the shot last.
		/// With no previous camera fromShot stays empty, so spawn points are matched against an
		/// empty FromShot.
		/// </summary>
		private void SetShot(string targetShot, bool updateLogic, ISpawnPoint spawnPoint = null)
		{
			string fromShot = "";
			if (CurrentCamera != null)
			{
				fromShot = CurrentCamera.ShotName;
				CurrentCamera.Deactivate();
			}
			
			CurrentCamera = shots[targetShot];
			CurrentCamera.Activate();
			RaiseShotChanged(CurrentCamera);
			SpawnCharacter(fromShot, targetShot, spawnPoint);
			
			if (	Context != null
					&& updateLogic
			   	)
				Context.SetCurrentShot(targetShot);
		}
		
		private void SpawnCharacter(string fromShot, string toShot, ISpawnPoint spawnPoint)
		{
			if (Context == null)
		 		return;
			
			// No spawn happens while GUI interaction is blocked.
			if (!this.Control.MayInteract(BlockOperations.Gui))
				return;
			
			SceneCharacter character = this.Application.SceneManager.GetAvatarCharacter();
			
			// Without an explicit spawn point, the ShotSpawnPoint registered for this exact pair
			// of from and to shots is used.
			if (spawnPoint == null)
				spawnPoint = this.Application.SceneManager.FindBehaviour<ShotSpawnPoint>(sp => sp.FromShot == fromShot && sp.ToShot == toShot);
			
			if (character != null && spawnPoint != null)
			{
				// ShotChangeBlocked stays true until SpawnAt invokes its callback.
				_shotChangeBlocked = true;
				character.SpawnAt(spawnPoint, result => _shotChangeBlocked = false);
			}
		}
		
		private void RaiseShotChanged(SceneCamera newShot)
		{
			if (OnShotChanged != null)
				OnShotChanged(newShot);
		}
		
		/// <summary>
		/// Throws when no shot is active, for example after KillCam.
		/// </summary>
		public void PlayAnimation(string name, ApplicationActionCompleteCallback onComplete = null)
		{
			if (CurrentCamera != null)
				Application.RunAsync(CurrentCamera.PlayAnimation(name,false,onComplete));
			else
				throw new Exception("no active Camera");
		}
		public void Zoom(float targetFov, float time, ApplicationActionCompleteCallback onComplete)
		{
			if (CurrentCamera != null)
				Application.RunAsync(CurrentCamera.Zoom(targetFov, time, onComplete));
			else
				throw new Exception("no active Camera");
		}
		
		/* USED to retrieve the Camera that that is used for screenshots
			Sometimes the normal camera is disabled and the Gui-Camera needs to be used
		*/
		private GameObject GetScreenShotCamera()
		{
			if(!CurrentCamera.Camera.enabled)
			{
				return this.Application.GuiSystem.GuiCamera.gameObject;
			}
			
			return CurrentCamera.Camera.gameObject;
		}
		
		/// <summary>
		/// Reuses the ScreenShot component on the screenshot camera or adds one, sets its blur
		/// options and callback, and enables it; the callback is handed to that component.
		/// </summary>
		public void ScreenShot( Action<RenderTexture> callback, bool blur = false, int iterations = 3, float blurSpread = 0.6f )
		{
			ScreenShot behaviour = GetScreenShotCamera().GetComponent<ScreenShot>();
			if (behaviour == null)
				behaviour = GetScreenShotCamera().AddComponent<ScreenShot>();
			
			behaviour.blur = blur;
			behaviour.blurIterations = iterations;
			behaviour.blurSpread = blurSpread;
			behaviour.OnScreenShot = callback;
			
			behaviour.enabled = true;
		}
		
		/// <summary>
		/// Reading the properties creates any missing texture before it is released, so both
		/// textures exist afterwards.
		/// </summary>
		internal void ReleaseScreenShotTextures()
		{
			if(ScreenShotTexture != null)
			{
				ScreenShotTexture.Release();
			}
			
			if(ScreenShotBlurTexture != null)
			{
				ScreenShotBlurTexture.Release();
			}
		}

		public void Focus()
		{
			
		}
		
#region debug-gui-methods
		/// <summary>
		/// Clears the active shot without deactivating its camera; PlayAnimation and Zoom throw
		/// until a shot is set again.
		/// </summary>
		internal void KillCam()
		{
			CurrentCamera = null;
		}
#endregion
	}
}
