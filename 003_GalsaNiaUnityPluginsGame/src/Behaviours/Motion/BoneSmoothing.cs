/*
 * Eases a bone hierarchy out of a recorded pose into its animated pose. Smooth records world
 * position and rotation per bone name under the root, minus IgnoreList entries. LateUpdate then
 * reapplies that pose for the requested forced frames. After that it blends toward the pose with a
 * weight falling from 1 to 0 over DefaultDuration seconds, then calls Interrupt.
 */
using System;
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Motion
{
	[AddComponentMenu("GalsaNia/Character/Smoothing")]
	public class BoneSmoothing : MonoBehaviour {
 
		private class BoneInfo {
			public Vector3 Position;
			public Quaternion Rotation;
			public BoneInfo(Transform bone) {
				Position = bone.position;
				Rotation = bone.rotation;
			}
		}

		[System.Serializable]
		public class BoneIgnoreEntry {
			public Transform Bone;
			public bool IgnoreSelf = true;
			public bool IgnoreChildren = true;
		}

		public List<BoneIgnoreEntry> IgnoreList;
		private float _duration = 0f;
		private float _remaining = 0f;
		public float DefaultDuration = 0.3f;
		public float DistanceTolerance = 0.1f;
	    public int _forceStartPoseFrames = 0;

		/// <summary>
		/// Keyed by Transform.name, so two recorded bones sharing a name make Dictionary.Add throw
		/// in GenerateBoneMap.
		/// </summary>
		private Dictionary<string, BoneInfo> _boneMap = new Dictionary<string, BoneInfo>();
		private Transform _root = null;

		private void GenerateBoneMap(Transform trx) {
			var entry = IgnoreList.Find(delegate(BoneIgnoreEntry bie) { return (bie.Bone == trx); });
			if (entry == null ||!entry.IgnoreSelf) 
				_boneMap.Add(trx.name, new BoneInfo(trx));

			// With IgnoreChildren set, recursion stops here whether or not this bone itself was
			// recorded.
			if (entry != null && entry.IgnoreChildren) return;

			var childcount = trx.GetChildCount();
			for (int i=0;i <childcount;i++) 
				GenerateBoneMap(trx.GetChild(i));
		}
		
		public void Smooth(Transform root, int forceStartPoseFrames = 0) {
			_remaining = _duration = DefaultDuration;
	        _forceStartPoseFrames = forceStartPoseFrames;
			_root = root;
			_boneMap.Clear();
			GenerateBoneMap(_root);
		}

		public void Interrupt() {
			_root = null;
			_remaining = 0f;
	        _forceStartPoseFrames = 0;
		}
		
		public void LateUpdate() {
			if (_root == null) return;

	        if (_forceStartPoseFrames > 0)
	        {
	            SetStartPose();
                _forceStartPoseFrames--;
            }
			else if (_remaining > 0f) {
		
				// With DefaultDuration 0.3 and 0.1 s left, sf is about 0.33, so each bone moves a
				// third of the way from its animated pose to the recorded one.
				var sf = _remaining / _duration;
				ApplySmoothing(_root, sf);
				_remaining-=Time.deltaTime;
			}
			else Interrupt();
		}

	    public void SetStartPose()
	    {
            SetStartPose(_root);
        }

	    private void SetStartPose(Transform trx)
	    { 
            if (_boneMap.ContainsKey(trx.name)) {
				var bi = _boneMap[trx.name];
				trx.position = bi.Position;
				trx.rotation = bi.Rotation;

				var childcount = trx.GetChildCount();
				for (int i=0;i <childcount;i++) 
					SetStartPose(trx.GetChild(i));
			}		
		}

        
		
		private void ApplySmoothing(Transform trx, float sf) {
			// Recursion continues only through recorded bones, so an unrecorded bone cuts off its
			// whole subtree.
			if (_boneMap.ContainsKey(trx.name)) {
				var bi = _boneMap[trx.name];
				// A bone farther than DistanceTolerance from its recorded position is left to
				// animation, together with all its children.
				if ((bi.Position-trx.position).magnitude > DistanceTolerance) return;
				trx.position = trx.position * (1-sf) + bi.Position * sf;
				trx.rotation = Quaternion.Slerp(trx.rotation,bi.Rotation,sf);

				var childcount = trx.GetChildCount();
				for (int i=0;i <childcount;i++) 
					ApplySmoothing(trx.GetChild(i),sf);
			}		
		}
	}
}
