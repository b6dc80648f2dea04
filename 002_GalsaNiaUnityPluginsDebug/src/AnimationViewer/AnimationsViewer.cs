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
		}
		public void Update(){
		}
		
		public void OnGUI()
		{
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
