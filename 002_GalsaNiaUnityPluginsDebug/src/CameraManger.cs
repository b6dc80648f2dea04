/*
 * Lists the scene's cameras and, while F2 shows the overlay, lets keys, joystick buttons or a
 * clickable list switch which camera and AudioListener are active. It also shows a frame rate,
 * four joystick axes and ten joystick buttons. Other keys add or remove a FreeCameraScript, switch
 * every Animator on or off, and load the next level. The frame count runs even while the overlay
 * is hidden.
 */
using System.Collections.Generic;
using UnityEngine;

using GalsaNia.UnityPlugins;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.DebugView;

namespace GalsaNia.UnityPlugins.Debug
{
	[AddComponentMenu("GalsaNia/Debug/CameraManager")]
	public class CameraManger : UnityEngine.MonoBehaviour
	{
		private bool _enabled = false;
		private bool _keyLogging = true;
		private Vector2 scrollPos = new Vector2(0,0);
	
		List<Camera> cameras;
		Camera currentCamera;
	
		private float updateInterval = 0.5f;
	
		private float accum = 0.0f; // Time accumulated over the interval
		private float frames = 0; // Frames drawn over the interval
		private int lastFps = 0;
		
		private bool _animEnabled = true;
	
		public void Awake()
		{
			// OnGUI reads cameras.Count, so the list must exist before the first pass.
			FindCameras();
		}
		
		public void Update(){	
			UpdateFPS();
			// F2 shows and hides the overlay, a key of its own, as the game's debug view (Shift+D) reads
			// the same page keys; the cameras of a level loaded since are listed anew.
			if(Input.GetKeyDown(KeyCode.F2)) {
				_enabled = !_enabled;
				if(_enabled) FindCameras();
			}
			if(!_enabled) return;
			
			if(_keyLogging) LogKeyStates();
			// The keys of the debug view's camera page; A (animators) and N (next level) have no page.
			if(Input.GetKeyDown(KeyCode.F) || Input.GetKeyDown(KeyCode.JoystickButton2)) ToggleFreeCamera();
			// The count check keeps an empty list from being indexed.
			if(cameras.Count > 0 && (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.JoystickButton1))) NextCamera();
			if(cameras.Count > 0 && (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.JoystickButton0))) PreviousCamera();
			if(Input.GetKeyDown(KeyCode.A)) ToggleAnimator();
			if(Input.GetKeyDown(KeyCode.N)) NextLevel();
		}
		
		/// <summary>
		/// Lists every camera of the scene; the first enabled one that is not a background camera
		/// is the current one.
		/// </summary>
		private void FindCameras(){
			cameras = new List<Camera>();
			foreach(Camera cam in GameObject.FindObjectsOfType(typeof(Camera))) cameras.Add(cam);
			currentCamera = cameras.Find(cam => cam.enabled && cam.tag != "BgCamera");
		}
	
		private void ToggleAnimator(){
			// A single flag serves all Animators, so after a toggle they all share one enabled
			// state, whatever each had before.
			_animEnabled = !_animEnabled;
			
			var animations = GameObject.FindObjectsOfType(typeof(Animator));
			for (int i = 0; i < animations.Length; i++)
			{
				var anim = (Animator) animations[i];
				anim.enabled = _animEnabled;
			}
			
			UnityEngine.Debug.Log("Animator Components enabled = " + _animEnabled);
		}
	
		private float[] axis = new float[4];
		
		private void LogKeyStates(){
			// These are read only while the overlay is shown, and OnGUI draws them as sliders from
			// -1 to 1.
			axis[0] = Input.GetAxis("Axis 1");
			axis[1] = Input.GetAxis("Axis 2");
			axis[2] = Input.GetAxis("Axis 4");
			axis[3] = Input.GetAxis("Axis 5");
		}
		
		private void ToggleFreeCamera(){
			if(currentCamera != null) {
				// If the script is present, it gets its Reset call and is removed at once;
				// otherwise it is added to the camera's object.
				if(currentCamera.GetComponent<FreeCameraScript>() != null){
					FreeCameraScript cameraMover = currentCamera.GetComponent<FreeCameraScript>();
					cameraMover.Reset();
					GameObject.DestroyImmediate(cameraMover);
				} else {
					currentCamera.gameObject.AddComponent<FreeCameraScript>();
				}
			}
		}
		
		void UpdateFPS(){
		accum += Time.deltaTime;
		++frames;
		// Interval ended - update GUI text and start new interval
		if( accum > updateInterval )
		{
			// For example, 31 frames over 0.52 seconds gives 59.6, which is truncated to 59.
			lastFps = (int) (frames/accum);
			accum = 0.0f;
			frames = 0;
		}
	}
	
		public void OnGUI()
		{
			if(!_enabled) return;
			
			GUI.Box (new Rect(Screen.width - 60,10,60,20), "FPS: " + lastFps);
			
			if (_keyLogging)
			{
				var r = new Rect(Screen.width - 120, 40, 120, 20);
				for (int i = 0; i < 4; i++)
				{
					GUI.HorizontalSlider(r, axis[i], -1, 1);
					r.y += 20;
				}
				for (int i = 0; i < 10; i++)
				{
					// Adding i to JoystickButton0 steps through consecutive button codes, so 3
					// gives JoystickButton3.
					var pressed = Input.GetKey(KeyCode.JoystickButton0 + i);
					GUI.Toggle(r, pressed, "JoystickButton" + i);
					r.y += 20;
				}
			}
			
			// The list fills the lower half of the right 200 pixels, with one 20-pixel row per
			// camera.
			scrollPos = GUI.BeginScrollView(new Rect(Screen.width-200,(int)(Screen.height*0.5f),200,(int)(Screen.height*0.5f)), scrollPos, new Rect(0,0,200,cameras.Count*20));
			
			for(int i=0; i < cameras.Count; i++) {
				int cameraNumber = i+1;
					if(GUI.Button(new Rect(0,20*i,200,20), cameras[i].name)) {
						ActivateCamera(i);
					}
			}
			
			
			GUI.EndScrollView();
		}
		
		private void ActivateCamera(int index){
			foreach(Camera cam in cameras) {
				// Cameras tagged BgCamera keep their state, and the others are switched off with
				// their listeners.
				if(cam.tag == "BgCamera") continue;
				cam.enabled =false;
				if(cam.GetComponent<AudioListener>() != null) cam.GetComponent<AudioListener>().enabled = false;
			}
			
			currentCamera = cameras[index];
			currentCamera.enabled = true;
			if(currentCamera.GetComponent<AudioListener>() != null) currentCamera.GetComponent<AudioListener>().enabled = true;
		}
		
		private void NextCamera(){
			// If the current camera is null, IndexOf gives -1, so Next picks index 0 and Previous
			// wraps to the last camera.
			int i = cameras.IndexOf(currentCamera);
			i++;
			if(i >= cameras.Count) i = 0;
			ActivateCamera (i);
		}
		
		private void PreviousCamera(){
			int i = cameras.IndexOf(currentCamera);
			i--;
			if(i < 0) i = cameras.Count-1;
			ActivateCamera (i);
		}
		
		private void NextLevel(){
			int currLevel = Application.loadedLevel;
			// Past the last level it wraps, so with three levels, level 2 loads level 0.
			if(currLevel+1 < Application.levelCount) Application.LoadLevel(currLevel+1);
			else Application.LoadLevel(0);
		}	
	}
}
