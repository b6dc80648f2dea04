/*
 * Drives a character's legacy Animation component through a tree of blend nodes and a state queue
 * that switches between Move, Idle and Special states. Start must run before Update or LateUpdate,
 * because it builds every tweener and the queue from the inspector clips, queues TargetState and
 * registers the transitions between states. Each Update copies the public parameter fields into
 * the tweeners, queues TargetState when it differs from the current state, and gives the queue a
 * weight of 1 only while playing. LateUpdate can also move the transform by the motion of a named
 * bone, which it measures by sampling the animation at two times.
 */
using System.Collections.Generic;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.SceneObjects.Animation;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	/// <summary>
	/// Start reads this component with GetComponent, so the attribute guarantees it exists.
	/// </summary>
	[RequireComponent(typeof(Animation))]
	public class AnimationController : MonoBehaviour
	{
		public AnimationClip WalkLeft = null;
		public AnimationClip WalkSlow = null;
		public AnimationClip WalkFast = null;
		public AnimationClip WalkRight = null;

		public AnimationClip Idle = null;
		public AnimationClip LookLeft = null;
		public AnimationClip LookRight = null;

		public AnimationClip TranstionWalkToIdleLeft = null;
		public AnimationClip TranstionWalkToIdleRight = null;

		public AnimationClip TransitionIdleToWalk = null;
		public AnimationClip TransitionIdleToWalkTurnRight0 = null;
		public AnimationClip TransitionIdleToWalkTurnRight90A = null;
		public AnimationClip TransitionIdleToWalkTurnRight90B = null;
		public AnimationClip TransitionIdleToWalkTurnRight180 = null;
		public AnimationClip TransitionIdleToWalkTurnLeft0 = null;
		public AnimationClip TransitionIdleToWalkTurnLeft90 = null;
		public AnimationClip TransitionIdleToWalkTurnLeft180 = null;

		public AnimationClip StandTurn180Degree = null;

		/// <summary>
		/// Blend parameters read every Update: WalkSpeed runs from slow (0) to fast (1),
		/// WalkDirection and LookDirection use keys -1, 0 and 1, and StartWalkDirection uses turn
		/// angles from -180 to 180.
		/// </summary>
		public float WalkSpeed = 0.0f;
		public float WalkDirection = 0.0f;
		public float StartWalkDirection = 0.0f;
		public float LookDirection = 0.0f;

		public AnimationQueue.MotionState TargetState = AnimationQueue.MotionState.Idle;

		public AnimationQueue.MotionState CurrentState { get { return _rootSequence.CurrentState; } }

		AnimationQueue _rootSequence;

		AnimationTransitionSet _stopWalkTransition;
		AnimationTransitionSet _startWalkTransition;

		AnimationTransitionSet _idleToSpecialTransition;
		AnimationTransitionSet _specialToIdleTransition;

		AnimationMultiTweener _lookDirTweener, _walkDirTweener;
		AnimationMultiTweener _walkSpeedTweener, _startWalkTweener;

		/// <summary>
		/// Per-cycle values for the slow and fast walk; the getters below interpolate between them
		/// with WalkSpeed.
		/// </summary>
		float _slowSpeed = 0.64f, _fastSpeed = 1.7919999f,
			_slowDistance = 0.5f, _fastDistance = 1.4f,
			_stopDistance = 0.42f;

		public float CurrentSpeed
		{
			// Linear blend by WalkSpeed; at 0.5 it gives 0.5*0.64 + 0.5*1.792 = 1.216.
			get { return (1 - WalkSpeed) * _slowSpeed + WalkSpeed * _fastSpeed; }
		}

		public float EstimatedStopDistance
		{
			get {
				// The WalkFast phase is wrapped into [0,1) and folded into a half cycle, so 0.7
				// becomes 0.2; with WalkSpeed 0 the result is 0.2*0.5 + 0.42 = 0.52.
				float normTime = Mathf.Repeat(_anim[WalkFast.name].normalizedTime, 1.0f);

				if(normTime > 0.5f)
				{
					normTime -= 0.5f;
				}

				return normTime * ((1 - WalkSpeed) * _slowDistance + WalkSpeed * _fastDistance) 
					+ _stopDistance;
			}
		}

		public float MaxStopDistance
		{
			// The folded phase never exceeds 0.5, so this is the upper bound of
			// EstimatedStopDistance; with WalkSpeed 1 it is 0.5*1.4 + 0.42 = 1.12.
			get { return 0.5f * ((1 - WalkSpeed) * _slowDistance + WalkSpeed * _fastDistance) 
					+ _stopDistance;
			}
		}

		/// <summary>
		/// Every clip field used here is dereferenced through .name or .length, so leaving one
		/// unassigned throws NullReferenceException.
		/// </summary>
		public void Start()
		{
			_anim = GetComponent<Animation>();

			_lookDirTweener = new AnimationMultiTweener(_anim);

			_lookDirTweener.Add(new AnimationTreeLeaf(LookLeft.name, _anim), -1.0f);
			_lookDirTweener.Add(new AnimationTreeLeaf(Idle.name, _anim), 	  0.0f);
			_lookDirTweener.Add(new AnimationTreeLeaf(LookRight.name, _anim), 1.0f);

			_walkSpeedTweener = new AnimationMultiTweener(_anim);

			_walkSpeedTweener.Add(new AnimationTreeLeaf(WalkSlow.name, _anim), 0.0f);
			_walkSpeedTweener.Add(new AnimationTreeLeaf(WalkFast.name, _anim), 1.0f);

			_walkDirTweener = new AnimationMultiTweener(_anim);

			_walkDirTweener.Add(new AnimationTreeLeaf(WalkLeft.name, _anim),  -1.0f);
			// The speed tweener sits at the centre key, so walking straight blends slow and fast
			// while -1 and 1 blend toward the side walks.
			_walkDirTweener.Add(_walkSpeedTweener, 0.0f);
			_walkDirTweener.Add(new AnimationTreeLeaf(WalkRight.name, _anim), 1.0f);



			_startWalkTweener = new AnimationMultiTweener(_anim);

			// Right-turn start clips are keyed from 0 to 179.999 and left-turn clips from -0.001
			// to -180, on the same degree scale as StartWalkDirection.
			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnRight0.name, _anim), 0.0f);
			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnRight90A.name, _anim), 89.999f);
			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnRight90B.name, _anim), 90.0f);
			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnRight180.name, _anim), 179.999f);

			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnLeft0.name, _anim), -0.001f);
			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnLeft90.name, _anim), -90.0f);
			_startWalkTweener.Add(new AnimationTreeLeaf(TransitionIdleToWalkTurnLeft180.name, _anim), -180.0f);



			_specialAnimation = new AnimationTreeLeaf(StandTurn180Degree.name, _anim);


			_rootSequence = new AnimationQueue(_anim);

			_rootSequence.Add(AnimationQueue.MotionState.Move, _walkDirTweener);
			_rootSequence.Add(AnimationQueue.MotionState.Idle, _lookDirTweener);
			_rootSequence.Add(AnimationQueue.MotionState.Special, _specialAnimation);

			// The initial state is queued before any transitions are registered.
			_rootSequence.Queue(TargetState);

			_idleToSpecialTransition = new AnimationTransitionSet(_anim);

			_idleToSpecialTransition.AddTransition(null, 0.0f, float.MaxValue);
			_rootSequence.AddTransition(AnimationQueue.MotionState.Idle, 
				AnimationQueue.MotionState.Special, 
				_idleToSpecialTransition);

			_specialToIdleTransition = new AnimationTransitionSet(_anim);

			// This transition has no clip, and its value is taken from the 180-degree turn clip's
			// length.
			_specialToIdleTransition.AddTransition(null, StandTurn180Degree.length);
			_rootSequence.AddTransition(AnimationQueue.MotionState.Special, 
				AnimationQueue.MotionState.Idle,
				_specialToIdleTransition);

			_stopWalkTransition = new AnimationTransitionSet(_anim);

			// The left stop clip is added with half its length, and the right one with 0.
			_stopWalkTransition.AddTransition(new AnimationTreeLeaf(TranstionWalkToIdleLeft.name, _anim),
			                                  0.5f * TranstionWalkToIdleLeft.length);
			_stopWalkTransition.AddTransition(new AnimationTreeLeaf(TranstionWalkToIdleRight.name, _anim),
			                                  0.0f);

			_rootSequence.AddTransition(AnimationQueue.MotionState.Move, 
				AnimationQueue.MotionState.Idle, 
				_stopWalkTransition);

			_startWalkTransition = new AnimationTransitionSet(_anim);

			// Starting to walk plays the angle-keyed tweener, so the turn-in clip follows
			// StartWalkDirection.
			_startWalkTransition.AddTransition(_startWalkTweener, 0.0f, float.MaxValue);

			_rootSequence.AddTransition(AnimationQueue.MotionState.Idle,
				AnimationQueue.MotionState.Move,
				_startWalkTransition);
		}

		/// <summary>
		/// All four walk clips are set to the same time t so they stay in phase while blended.
		/// </summary>
		public void SetMoveCycleTime(float t)
		{
			_anim[WalkLeft.name].time = t;
			_anim[WalkRight.name].time = t;
			_anim[WalkSlow.name].time = t;
			_anim[WalkFast.name].time = t;
		}

		void EnableAnimations()
		{
		}

		public bool Play = false;
		public bool ApplySceneMovement = false;
		public string SceneMovementBone = "Dummy01";
		public float TimeScale = 1.0f;

		Animation _anim = null;

		private AnimationTreeLeaf __specialAnimation;
		public AnimationTreeLeaf _specialAnimation
		{
		  get { return __specialAnimation; }
		  set { __specialAnimation = value; }
		}


		/// <summary>
		/// Tracks the last Play value, so the start and stop branches each run once per change of
		/// Play.
		/// </summary>
		bool _playing = false;

		public void Update()
		{
			// Queues only on a change, so the same state is not queued again every frame.
			if(TargetState != _rootSequence.CurrentState)
				_rootSequence.Queue(TargetState);

			if(Play && !_playing)
			{
				Debug.Log("Start playing!");

				// Resets the time base used for dt in LateUpdate and restarts the walk cycles at
				// 0.
				_lastAnimationTime = Time.time;
				SetMoveCycleTime(0.0f);
				EnableAnimations();
				_playing = true;
			}
			else if(!Play && _playing)
			{
				Debug.Log("Stop playing!");
				_playing = false;
			}

			_lookDirTweener.TweenValue = LookDirection;
			_walkSpeedTweener.TweenValue = WalkSpeed;
			_walkDirTweener.TweenValue = WalkDirection;
			_startWalkTweener.TweenValue = StartWalkDirection;

			// The weight is cleared every frame; while not playing, no weight is added back.
			_rootSequence.ClearWeight();

			if(_playing)
				_rootSequence.AddWeight(1.0f);
		}

		private void PrintClampedAnimationTime(AnimationState animState, float dt)
		{
			float clampedTime = animState.time % animState.length;
			Debug.Log("ANIMATION: " + animState.name + " @" + clampedTime + " subbing " + dt);
		}

		float _lastAnimationTime = 0.0f;

		/// <summary>
		/// dt is the game time since the previous LateUpdate; bone motion is applied only when the
		/// queue is not dirty and the state is not Idle.
		/// </summary>
		public void LateUpdate()
		{
			float now = Time.time;
			float dt = now - _lastAnimationTime;
			_lastAnimationTime = now;

			if(!_rootSequence.IsDirty &&
				_rootSequence.CurrentState != AnimationQueue.MotionState.Idle
				)
				ApplyDummyChanges(dt);
		}

		/// <summary>
		/// Rewinds every enabled, weighted state by dt, samples, reads the bone, advances the
		/// states again and samples a second time, then turns and moves the transform by the
		/// difference.
		/// </summary>
		private void ApplyDummyChanges(float dt)
		{
			// transform.Find returns null for a missing child, which would throw at
			// dummy01.position when ApplySceneMovement is set.
			Transform dummy01 = transform.Find(SceneMovementBone);

			if(ApplySceneMovement)
			{
				// Skips the frame if rewinding any active state would cross its loop start; for
				// example, with length 1, time 2.01 and dt 0.02, 0.01 <= 0.02 triggers the return.
				foreach(AnimationState animState in _anim)
				{
					if(animState.enabled && animState.weight > 0)
						if(animState.time % animState.length <= dt)
							return;
				}

				foreach(AnimationState animState in _anim)
				{
					if(animState.enabled && animState.weight > 0)
						animState.time -= dt;
				}

				_anim.Sample();

				Vector3 a = dummy01.position;
				Quaternion aq = dummy01.localRotation;

				foreach(AnimationState animState in _anim)
				{
					if(animState.enabled && animState.weight > 0)
						animState.time += dt;
				}

				_anim.Sample();

				Vector3 b = dummy01.position;
				Quaternion bq = dummy01.localRotation;

				// now effecting rotaitons
				Quaternion deltaRot = bq * Quaternion.Inverse(aq);
				transform.localRotation *= deltaRot;

				// Only the bone's travelled distance is used, applied along local forward, so
				// sideways bone motion still moves the object forward.
				float deltaUnity = (b - a).magnitude;
				transform.Translate(0,0,deltaUnity);
			}
		}

		/// <summary>
		/// Special and then Idle are queued in order, so the standing turn plays before the
		/// character returns to idle.
		/// </summary>
		internal void TurnAround()
		{
			_rootSequence.Queue(AnimationQueue.MotionState.Special);
			_rootSequence.Queue(AnimationQueue.MotionState.Idle);
		}
	}
}
