/*
 * Holds a set of candidate transition animations and picks one by the playback time of the
 * animation being left. An entry matches when its reference-time range overlaps the time window of
 * the last frame, and the first match in add order is used. BeginTransition starts it at
 * TransitionStartTime and IsTransitionComplete reports when it stops playing. EndTransition starts
 * the follow-up node at FollowUpStartTime. Between those calls the node methods forward to the
 * chosen entry's animation; otherwise they do nothing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects.Animation
{
	/// <summary>
	/// This Animation uses different transitions. A transition is defined by its reference time and an animation.
	/// If a transition starts at referencetime, then the animation is played from startTransitionTime to follow up time.
	/// Thus the transition should end up where the follow up animation would be.
	/// </summary>
	public class AnimationTransitionSet : IAnimationTransition
	{
		public class TransitionEntry
		{
			public IAnimationTreeNode Animation;
			public float TransitionStartTime;
			public float MinReferenceTime;
			public float MaxReferenceTime;
			public float FollowUpStartTime;
			
			public TransitionEntry(IAnimationTreeNode animation, float minReferenceTime, float maxReferenceTime, float transitionStartTime, float followUpStartTime)
			{
				Animation = animation;
				MinReferenceTime = minReferenceTime;
				MaxReferenceTime = maxReferenceTime;
				TransitionStartTime = transitionStartTime;
				FollowUpStartTime = followUpStartTime;
			}
			
			/// <summary>
			/// Used only for log messages: the clip name for a leaf, the type name for other nodes,
			/// NONE without an animation.
			/// </summary>
			public string AnimationName
			{
				get
				{
					if (Animation != null)
					{
						if (Animation is AnimationTreeLeaf)
							return (Animation as AnimationTreeLeaf).AnimationRef;
						else
							return Animation.GetType().ToString();
					}
					return "NONE";
				}
			}
		}
		
		private TransitionEntry _currentTransition = null;
		
		private List<TransitionEntry> _transitionSet = new List<TransitionEntry>();

		public AnimationTransitionSet (UnityEngine.Animation anim) : base (anim)
		{
		}
		
		
		/// <summary>
		/// Both overloads set TransitionStartTime and FollowUpStartTime to 0, so the transition
		/// plays from its start and the next state begins at its start.
		/// </summary>
		public void AddTransition(IAnimationTreeNode animation, float referenceTime)
		{
			_transitionSet.Add(new TransitionEntry(animation, referenceTime, referenceTime, 0, 0));
		}

		public void AddTransition(IAnimationTreeNode animation, float minReferenceTime, float maxReferenceTime)
		{
			_transitionSet.Add(new TransitionEntry(animation, minReferenceTime, maxReferenceTime, 0, 0));
		}
		
		private TransitionEntry FindMatchingTransition(float referenceTime)
		{
			// The window spans the time covered by the last frame. Example: reference time 1.0 and
			// deltaTime 0.02 give [0.98, 1.0]; an entry with min and max 0.99 matches, one at 1.05
			// does not.
			float nextReferenceTime = referenceTime - UnityEngine.Time.deltaTime;
			float prevReferenceTime = referenceTime;
			
			foreach (TransitionEntry t in _transitionSet)
			{
				if (t.MaxReferenceTime >= nextReferenceTime && t.MinReferenceTime <= prevReferenceTime)
					return t;
			}
			return null;
		}
		
		/// <summary>
		/// Called by sourrounding ObjectQueue
		/// </summary>
		public override bool IsTransitionPossible(IAnimationTreeNode prev)
		{
			if (FindMatchingTransition(prev.GetCurrentTime()) != null)
				return true;
			else
				return false;
		}

		/// <summary>
		/// An entry without an animation completes at once; before any transition has begun this
		/// returns false.
		/// </summary>
		public override bool IsTransitionComplete ()
		{
			if (_currentTransition == null)
				return false;
			else if (_currentTransition.Animation == null)
				return true;
			else
				return !_currentTransition.Animation.IsPlaying();
		}
	

		/// <summary>
		/// Called by sourrounding ObjectQueue, current, may not be the exact object that we connected to
		/// </summary>
		public override void BeginTransition(IAnimationTreeNode current)
		{
			// AnimationQueue calls this in the same update as IsTransitionPossible and with the
			// same node, so the same entry is found again.
			_currentTransition = FindMatchingTransition(current.GetCurrentTime());
			
			UnityEngine.Debug.Log ("Start Transition " + _currentTransition.AnimationName);
			if (_currentTransition.Animation != null)
			{
				_currentTransition.Animation.SetCurrentTime(_currentTransition.TransitionStartTime);
				_currentTransition.Animation.SetEnabled(true);
			}
		}


		/// <summary>
		/// Called by surrouding AnimationObjectQueue
		/// </summary>
		public override void EndTransition(IAnimationTreeNode next)
		{
			UnityEngine.Debug.Log ("End Transition " + _currentTransition.AnimationName);
			// Places the next node where the transition hands over.
			next.SetCurrentTime(_currentTransition.FollowUpStartTime);
			
			if (_currentTransition.Animation != null)
			{
				_currentTransition.Animation.SetEnabled(false);
			}

			// After this, the node methods below do nothing until the next BeginTransition.
			_currentTransition = null;
		}
		
		public override float GetCurrentTime ()
		{
			if (_currentTransition != null && _currentTransition.Animation != null)
				return _currentTransition.Animation.GetCurrentTime();
			else
				return 0;
		}
		
		
		public override void SetCurrentTime(float time)
		{
			if (_currentTransition != null && _currentTransition.Animation != null)
				_currentTransition.Animation.SetCurrentTime(time);
		}

		public override void AddWeight(float parentWeight)
		{
			if (_currentTransition != null && _currentTransition.Animation != null)
				_currentTransition.Animation.AddWeight(parentWeight);
		}

		public override void ClearWeight()
		{
			if (_currentTransition != null && _currentTransition.Animation != null)
				_currentTransition.Animation.ClearWeight();
		}
		
		
		public override void SetEnabled(bool enabled)
		{
			// to keep the object from animating too early
			if (_currentTransition != null && _currentTransition.Animation != null)
				_currentTransition.Animation.SetEnabled(enabled);
		}

		public override bool IsPlaying ()
		{
			if (_currentTransition != null && _currentTransition.Animation != null)
				return _currentTransition.Animation.IsPlaying();
			return false;
		}
	}
}
