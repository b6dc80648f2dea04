using System.Collections.Generic;
using UnityEngine;

using GalsaNia.UnityPlugins;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Debug;
using GalsaNia.UnityPlugins.Game.DebugView;

namespace GalsaNia.UnityPlugins.Debug.AnimationViewer
{
	internal enum PlayMode {Play, Stop}

	[AddComponentMenu("GalsaNia/Debug/AnimationViewer")]
	public class AnimationViewerManager : UnityEngine.MonoBehaviour
	{
		List<AnimatedObject> availableObjects;
		AnimatedObject currentObject;
		
		PlayMode playMode = PlayMode.Stop;

		bool interfaceVisible = false;
		bool contentVisible = true;
		Vector2 scrollPos = new Vector2(0, 0);
	
		public void Start()
		{
			FindAnimatedObjects();
		}
		public void Update(){
			// F2 shows and hides the viewer, a key of its own, as the game's debug view (Shift+D) reads
			// the same page keys; the objects of a level loaded since are listed anew.
			if(Input.GetKeyDown(KeyCode.F2)) {
				interfaceVisible = !interfaceVisible;
				if(interfaceVisible) FindAnimatedObjects();
			}
			if(!interfaceVisible || currentObject == null) return;
			
			// The keys of the debug view's animation page; P (play or stop) has no page.
			if(Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.JoystickButton1)) Next();
			if(Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.JoystickButton0)) Previous();
			if(Input.GetKeyDown(KeyCode.P)) {
				if(playMode == PlayMode.Play) Stop();
				else Play();
			}
		}
		
		/// <summary>
		/// A header row at the top of the screen (previous, the current object, next, play or stop,
		/// the list's toggle) over the current object's available animations and playlist.
		/// </summary>
		public void OnGUI()
		{
			if(!interfaceVisible) return;
			
			int width = 400;
			int x = (Screen.width - width) / 2;
			GUI.Label(new Rect(x + 25, 0, width - 150, 20), GetCurrentObjectString(), GetCurrentObjectStyle());
			if(currentObject == null) return;
			
			if(GUI.Button(new Rect(x, 0, 25, 20), "<")) Previous();
			if(GUI.Button(new Rect(x + width - 125, 0, 25, 20), ">")) Next();
			if(GUI.Button(new Rect(x + width - 100, 0, 50, 20), playMode == PlayMode.Play ? "Stop" : "Play")) {
				if(playMode == PlayMode.Play) Stop();
				else Play();
			}
			contentVisible = GUI.Toggle(new Rect(x + width - 50, 0, 50, 20), contentVisible, "List");
			if(!contentVisible) return;
			
			scrollPos = GUI.BeginScrollView(new Rect(x, 20, width, (int)(Screen.height * 0.5f)), scrollPos, new Rect(0, 0, width - 20, 20 + 20 * currentObject.MaxNumItems));
			currentObject.OnGUI(width - 20);
			GUI.EndScrollView();
		}
		
		private void FindAnimatedObjects(){
			availableObjects = new List<AnimatedObject>();
			foreach(Animation animation in FindObjectsOfType(typeof(Animation))) availableObjects.Add(new AnimatedObject(animation));
			currentObject = availableObjects.Count > 0 ? availableObjects[0] : null;
		}
		
		private void Play(){
			// Stores the mode before forwarding Play to every object; the list must be assigned
			// first or ForEach throws.
			playMode = PlayMode.Play;
			availableObjects.ForEach(obj => obj.Play());
		}
		private void Stop(){
			playMode = PlayMode.Stop;
			availableObjects.ForEach(obj => obj.Stop());
		}
		
		/// <summary>
		/// Wraps from the first object to the last. If currentObject is not in the list, IndexOf
		/// gives -1 and this lands on the last one.
		/// </summary>
		private void Previous (){
			int i = availableObjects.IndexOf(currentObject);
			i--;
			if(i < 0) i = availableObjects.Count-1;
			currentObject = availableObjects[i];
		}
		/// <summary>
		/// Wraps from the last object to the first; an unknown currentObject gives -1 then 0, so
		/// the first one is picked.
		/// </summary>
		private void Next (){
			int i = availableObjects.IndexOf(currentObject);
			i++;
			if(i >= availableObjects.Count) i = 0;
			currentObject = availableObjects[i];
		}
		
		string GetCurrentObjectString(){
			if(currentObject == null) return "none";
			// Position is 1-based for display, e.g. the third of five objects shows "Name (3 /
			// 5)".
			return string.Format("{0} ({1} / {2})",currentObject.Name,availableObjects.IndexOf(currentObject)+1,availableObjects.Count);
		}
		
		GUIStyle GetCurrentObjectStyle(){
			return new GUIStyle(){alignment = TextAnchor.MiddleCenter, fontStyle = FontStyle.Bold, normal = {textColor=Color.white}};
		}
 
	}
}
