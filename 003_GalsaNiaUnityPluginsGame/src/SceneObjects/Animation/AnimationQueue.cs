/*
 * Plays one animation per motion state and moves between states through registered transitions.
 * Queue appends target states. Each AddWeight call first advances the queue by at most one step,
 * then passes the weight to the active transition or else to the active state animation. A state
 * is only left once the transition registered for the current and next pair reports it is possible
 * at the current animation time. While it runs the state reads Transition; when it completes, the
 * next state is dequeued and its animation enabled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects.Animation
{
	/// <summary>
	/// This Animations can be used to queue animations. It will try to play animation transitions
	/// from one state to another. Calling Queue will queue animations to be played. 
	/// Eg. Idle -> Transitions -> Sleep
	/// </summary>
	public class AnimationQueue : IAnimationTreeNode
	{
		/// <summary>
		/// Used as a dictionary key; default struct equality compares both fields, so two instances
		/// with the same From and To find the same transition.
		/// </summary>
		public struct TransitionType
		{
			MotionState From;
			MotionState To;
			
			public TransitionType(MotionState from, MotionState to)
			{
				From = from;
				To = to;
			}
		}
		
		private Queue<MotionState>									_queue = new Queue<MotionState>();
		protected Dictionary<MotionState, IAnimationTreeNode>		_stateEntries = new Dictionary<MotionState, IAnimationTreeNode>();
		protected Dictionary<TransitionType, IAnimationTransition>	_transitionEntries = new Dictionary<TransitionType, IAnimationTransition>();
		/// <summary>
		/// True when the last UpdateQueue call changed the state.
		/// </summary>
		private bool												_dirty = false;

		public bool IsDirty { get { return _dirty; } }
		
		private MotionState										_currentState = MotionState.Undefined;
		public MotionState CurrentState { get { return _currentState; } }
		
		private IAnimationTreeNode	_currentStateAnimation = null;
		private IAnimationTransition	_currentTransition = null;
		
		
		public AnimationQueue (UnityEngine.Animation anim) : base (anim)
		{
			
		}
		
		/// <summary>
		/// The new state is compared with the last queued state, or with the current one when the
		/// queue is empty, and dropped if equal. An Idle is inserted between two non-Idle states;
		/// for example, Move followed by Special queues Idle, Special.
		/// </summary>
		public void Queue(MotionState next)
		{
			MotionState lastState = _queue.Count > 0 ? _queue.Last() : _currentState;
			
			if (lastState == next)
				return;
			
			// Workaround if we have to queue directly from one Move to the other (transition is impossible)
			if (lastState != MotionState.Idle && next != MotionState.Idle)
			{
				_queue.Enqueue(MotionState.Idle);
			}
			
			_queue.Enqueue(next);
		}

		private void UpdateQueue()
		{
			_dirty = false;
			if (_queue.Count == 0)
				return;
			
			// First state: taken straight from the queue without a transition.
			if (_currentState == MotionState.Undefined)
			{
				// startup scripted - we just use the the queue directly
				UnityEngine.Debug.Log("Initializing Queue");
				_currentState = _queue.Dequeue();
				_currentStateAnimation = FindCurrentStateAnimation();
				if (_currentTransition != null)
					_currentTransition.SetEnabled(false);
				
				_dirty = true;
			}
			else if (_currentTransition == null)
			{
				// we are in the middle of an animation - maybe we want to enter a
				// transition to satisfy the queue
				MotionState nextState = _queue.Peek();
	
				// If no transition is registered for this pair, or it is not possible at the
				// current time, nothing changes and the check repeats on the next AddWeight.
				IAnimationTransition transition = FindTransition(_currentState, nextState);
				if (transition != null && transition.IsTransitionPossible(_currentStateAnimation))
				{
					UnityEngine.Debug.Log("Begin Transition");
					transition.BeginTransition(_currentStateAnimation);
					_currentTransition = transition;
					_currentStateAnimation.SetEnabled(false);
					_currentStateAnimation = null;
					
					_currentState = MotionState.Transition;
					
					_dirty = true;
				}
			}
			else if (_currentTransition != null && _currentTransition.IsTransitionComplete())
			{
				UnityEngine.Debug.Log("Stop Transition");
				// The target state is only dequeued now, so the earlier Peek and this Dequeue
				// refer to the same entry.
				_currentState = _queue.Dequeue();
				_currentStateAnimation = FindCurrentStateAnimation();
				// EndTransition sets the new animation's start time before it is enabled.
				_currentTransition.EndTransition(_currentStateAnimation);
				_currentTransition.SetEnabled(false);
				_currentTransition = null;
				_currentStateAnimation.SetEnabled(true);
				_dirty = true;
			}
		}

		private IAnimationTransition FindTransition(MotionState currentState, MotionState targetState)
		{
			TransitionType type = new TransitionType(currentState, targetState);
			if (_transitionEntries.ContainsKey(type))
				return _transitionEntries[type];
			return null;
		}
		/// <summary>
		/// Returns null when no animation was added for the current state.
		/// </summary>
		private IAnimationTreeNode FindCurrentStateAnimation()
		{
			foreach (KeyValuePair<MotionState, IAnimationTreeNode> pair in _stateEntries)
				if (pair.Key == _currentState)
					return pair.Value;
			
			return null;
		}

		/// <summary>
		/// Like Add below, this throws ArgumentException when the key is already registered.
		/// </summary>
		public void AddTransition(MotionState fromState, MotionState toState, IAnimationTransition transition)
		{
			_transitionEntries.Add(new TransitionType(fromState, toState), transition);
		}
		
		public void Add(MotionState state, IAnimationTreeNode node)
		{
			_stateEntries.Add (state, node);
		}

		public override void AddWeight(float parentWeight)
		{
			UpdateQueue();
			if (_currentTransition != null)
				_currentTransition.AddWeight(parentWeight);
			else if (_currentStateAnimation != null)
				_currentStateAnimation.AddWeight(parentWeight);
		}
		
		public override float GetCurrentTime ()
		{
			if (_currentTransition != null)
				return _currentTransition.GetCurrentTime();
			else if (_currentStateAnimation != null)
				return _currentStateAnimation.GetCurrentTime();
			else
				return 0;
		}
		public override void SetCurrentTime (float time)
		{
			if (_currentTransition != null)
				_currentTransition.SetCurrentTime(time);
			else if (_currentStateAnimation != null)
				_currentStateAnimation.SetCurrentTime(time);
		}

		/// <summary>
		/// Clears every state animation, not just the current one, so weight left on a previously
		/// active state is reset too.
		/// </summary>
		public override void ClearWeight()
		{
			if (_currentTransition != null)
				_currentTransition.ClearWeight();
			foreach (var pair in _stateEntries)
				pair.Value.ClearWeight();
		}
		
		
		public override void SetEnabled(bool enabled)
		{
			if (_currentTransition != null)
				_currentTransition.SetEnabled(enabled);
			else if (_currentStateAnimation != null)
				_currentStateAnimation.SetEnabled(enabled);
		}

		public override bool IsPlaying ()
		{
			if (_currentTransition != null)
				return _currentTransition.IsPlaying();
			else if (_currentStateAnimation != null)
				return _currentStateAnimation.IsPlaying();
			return false;
		}

		public enum MotionState
		{
			Undefined,
			Idle,
			Move,
			Transition,
			Special
		}
	}

}
