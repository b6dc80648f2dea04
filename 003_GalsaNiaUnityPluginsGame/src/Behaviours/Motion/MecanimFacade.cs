/*
 * Wraps a Unity Animator and turns high-level character commands (gesture, posture, speed, walk
 * angle, stand turns, look-at focus, target matching) into animator parameters and layer weights.
 * Most setters only store a request; Update then pushes state to the animator each frame in a
 * fixed order: override bools, speed, direction, focus, and finally two procedural idle blends
 * driven by random timers. Queries such as IsIdle or IsLeftFootDown inspect the current base-layer
 * state by name and its normalized time. The Animator must be assigned first, since nearly every
 * member dereferences it.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Motion
{
    public class MecanimFacade
    {
        /// <summary>
        /// Each value except None drives one Gesture_ bool in UpdateGestures; None clears all
        /// three.
        /// </summary>
        public enum Gestures
        {
            None,
            Nod,
            Nay,
            Shrug
        }

        /// <summary>
        /// Each value except Default drives one Posture_ bool and turns animator layer 3 fully on;
        /// Default clears them all and zeroes that layer.
        /// </summary>
        public enum Postures
        {
            Default,
            CarryAxe,
            CarryPipe,
            CarryMatch,
            CarryTorch,
            CarryFlashlight
        }

        #region Properties
        public Gestures Gesture
        {
            get { return _gesture; }
            set { _gesture = value; }
        }

        public Postures Posture
        {
            get { return _posture; }
            set { _posture = value; }
        }

        public Animator Animator
        {
            get { return _animator; }
            set
            {
                _animator = value;
                Init();
            }
        }

        /// <summary>
        /// Current speed of motion. [0 .. 2]
        /// </summary>
        public float Speed
        {
            // The getter returns the animator's Speed as read at the start of the last
            // UpdateSpeed, so it trails the requested target while damping catches up.
            set { SetTargetSpeed(value); }
            get { return _currentSpeed; }
        }

        public float MotionPerFrame
        {
            get
            {
                // Root-motion displacement divided by Time.deltaTime, so the result is in units
                // per second; displacements of 0.01 or less give 0.
                if (_animator.deltaPosition.magnitude > 0.01) // Unity compatibility issue, but Mathf.Epsilon is too small
                {
                    return _animator.deltaPosition.magnitude / Time.deltaTime;
                }
                return 0;
            }
        }

        private void SetTargetSpeed(float targetSpeed)
        {
            // Outside the Move state the target is capped at 0.3: setting 1.5 while Idle stores
            // 0.3, and only a later set made during Move lifts the cap.
            if (IsStateActive("Base Layer.Move"))
				_targetSpeed = targetSpeed;
			else
				_targetSpeed = System.Math.Min(targetSpeed, 0.3f);
        }
        #endregion Properties

        private void Init()
        {
            // Runs on every Animator assignment, so a replacement Animator gets layer 1 at full
            // weight too.
            _animator.SetLayerWeight(1, 1);
        }
        #region mecanim helper methods

        /// <summary>
        /// Determines wether the character is resting. Beware: The zero motion is
        /// not the only indicator. The character might be turning on the spot which
        /// also equals to zero motion.
        /// </summary>
        public bool IsIdle
        {
            // All three must hold; a stand turn requested through the StandTurn bool counts as not
            // idle even before the Idle state is left.
            get { return _targetSpeed == 0 && IsStateActive("Base Layer.Idle") && !_animator.GetBool("StandTurn"); }
        }

        public bool IsIdleStrict
        {
			get { return IsIdle && _animator.GetFloat("IdleVariation") < 0.1f && _animator.GetFloat("SpeachIntensity") < 0.1f; }
        }

        /// <summary>
        /// Determines wether the character is currently turning on the spot (stand turn).
        /// </summary>
        public bool IsStandTurning
        {
            // The bool half makes this true right after StandTurnAngle is set, before the animator
            // has entered the StandTurn state.
            get { return IsStateActive("Base Layer.StandTurn") || _animator.GetBool("StandTurn"); }
        }

        public bool IsStopping
        {
            get { return IsStateActive("Base Layer.Stop Left Foot") || IsStateActive("Base Layer.Stop Right Foot"); }
        }

        /// <summary>
        /// Determines wether the character is in a state where the left foot is put on the ground.
        /// </summary>
        public bool IsLeftFootDown
        {
            get
            {
                // Windows are fractions of the current loop; Move accepts its first 20 percent,
                // wider than the 5 percent windows elsewhere.
                return IsStateTime("Base Layer.Move", 0, 0.2f) ||
                    IsStateTime("Base Layer.StandTurn", 0, 0.05f) ||
                    IsStateTime("Base Layer.Start Walk RightA", 0.5f, 0.05f) ||
                    IsStateTime("Base Layer.Start Walk RightB", 0.5f, 0.05f);
            }
        }

        /// <summary>
        /// Determines wether the character is in a state where the right foot is put on the ground.
        /// </summary>
        public bool IsRightFootDown
        {
            get
            {
                return IsStateTime("Base Layer.Move", 0.5f, 0.05f) ||
                    IsStateTime("Base Layer.StandTurn", 0.5f, 0.05f) ||
                    IsStateTime("Base Layer.Start Walk LeftA", 0.5f, 0.05f) ||
                    IsStateTime("Base Layer.Start Walk LeftB", 0.5f, 0.05f);
            }
        }

		private bool IsStateActive(string stateName)
        {
            return _animator.GetCurrentAnimatorStateInfo(0).IsName(stateName);
        }

        private bool IsStateTime(string stateName, float time, float precision = 0.05f)
        {
            if (IsStateActive(stateName))
            {
                // The modulo keeps only the position within the current loop: normalizedTime 2.53
                // gives 0.53, which falls in the half-open window [0.5, 0.55).
                float t = _animator.GetCurrentAnimatorStateInfo(0).normalizedTime % 1;
                return t >= time && t < time + precision;
            }
            return false;
        }
        #endregion

        public float TurnAroundThreshold = 180;
        /// <summary>
        /// Exaggerates the direction by (1 + gradient): with 0.5, a normalized direction of 0.4 is
        /// sent as 0.6.
        /// </summary>
        public float MoveUndersteerGradient = 0.5f;
		/// <summary>
		/// Damp-time base: speeding up uses twice this value (0.4 s by default), slowing down half
		/// of it (0.1 s), so stopping reacts faster.
		/// </summary>
		public float SpeedDamping = 0.2f;
        public float MoveDirDamping;

        /// <summary>
        /// Rate of the focus ramp per second: 1 eases fully in or out in one second, 2 in half a
        /// second.
        /// </summary>
        public float FocusBlendScale = 1;

        public bool Speaking = false;

		public bool ForcePreciseMatch = true;

        public void Reset()
        {
            // With false an active match is dropped without snapping to its target; calling Update
            // afterwards pushes the zeroed speed and direction at once instead of a frame later.
            _animator.InterruptMatchTarget(false);
            _targetSpeed = 0;
            _direction = 0;

            Update();
        }

        public void Update()
        {
            // update overrides
            UpdateGestures();
            UpdatePostures();


            UpdateSpeed();	// not before the direction, because we control direction based on speed in one place
            UpdateDirection();
            UpdateFocus();

            UpdateSpeachIntensity();
            UpdateWeightShift();
        }


        /// <summary>
        /// Moves from a to b, slowing in and out.
        /// </summary>
        private float cubicInOut(float from, float to, float t)
        {
            // Smoothstep polynomial: t 0 gives from, t 1 gives to, t 0.5 gives the midpoint, with
            // zero slope at both ends; callers clamp t to 0..1.
            return from + (to - from) * (-2 * t * t * t + 3 * t * t);
        }

        /// <summary>
        /// Moves from a to b, fast start, smooth end.
        /// </summary>
        private float fastInSmoothOut(float from, float to, float t)
        {
            // Flips t and squares a cubic so the curve rises fast: t 0 gives from, t 1 gives to,
            // and t 0.5 already gives 75 percent of the way.
            t = 1 - t;
            float f = 2 * t * t * t - 3 * t * t;
            return from + (to - from) * (1 - f * f);
        }

        private float _currentSpeed = 0;
        private float _targetSpeed = 0;

        private float _nextIdleRoll = 0.5f;
        private float _idleVariationOld = 0.5f;
        private float _idleVariation = 0.5f;
        private float _idleDuration = 0.5f;
        private float _idleTime = 0;
        private float _idleBlendDuration = 0.6f;
        private float _weightTime = 0;
        private float _weightDist = 0;
        private float _weightDistOld = 0;
        private float _weightDistDamping = 0.5f;
        private float _nextWeightDistRoll = 0;
        private float _weightShiftDuration = 0;
        private float _weightBlendDuration = 1.2f;

        /// <summary>
        /// Updates the speach intensity in the idle motion.
        /// </summary>
        private void UpdateSpeachIntensity()
        {
            _nextIdleRoll -= Time.deltaTime;
            _idleTime += Time.deltaTime;

            // A new roll happens when the countdown expires, or at once when Speaking is off but a
            // non-zero value is still targeted.
            if (_nextIdleRoll < 0 // enough time waited, roll for idle speach
                || (!Speaking && _idleVariation != 0) // didn't speak, but we're still speaking. calm down!
                )
            {
                _idleTime = 0;

                // Starting from the animator's current value lets a new roll blend on from
                // wherever the previous blend stopped, without a jump.
                _idleVariationOld = _animator.GetFloat("SpeachIntensity");

                if (Speaking == true)
                {
                    _idleVariation = Random.Range(0.75f, 1.0f);

                    // mirroring
                    if (Random.value > 0.5)
                        _idleVariation *= -1;
                }
                else
                {
                    _idleVariation = 0;
                }

                // A rolled value holds for 1.5 to 2.5 s, and the next roll comes 3 to 5 s later.
                _idleDuration = Random.Range(1.5f, 2.5f);

                _nextIdleRoll = Random.Range(3.0f, 5.0f);
            }

            if (_idleTime > _idleDuration)
            {
                _idleTime = 0;
                _idleVariationOld = _idleVariation;
                _idleVariation = 0;
            }

            // For example 0.3 s into the 0.6 s blend gives t 0.5, so the parameter sits halfway
            // between the old and new values.
            float t = Mathf.Clamp01(_idleTime / _idleBlendDuration);
            _animator.SetFloat("SpeachIntensity", cubicInOut(_idleVariationOld, _idleVariation, t));
        }


        /// <summary>
        /// Updates the weight shift of the idle motion.
        /// </summary>
        private void UpdateWeightShift()
        {
            _weightTime += Time.deltaTime;

            if (IsIdle)
                _nextWeightDistRoll -= Time.deltaTime; // add time when in idle only..
            else
                _nextIdleRoll = 5.0f;

            // Rolls only once the idle-time countdown runs out, so no new shift starts while the
            // character moves.
            if (_nextWeightDistRoll < 0)
            {
                _weightDistOld = _animator.GetFloat("IdleVariation");
                _weightDist = Random.Range(-1.0f, 1.0f);

                // Signed square root pushes rolls toward the extremes: -0.25 becomes -0.5 and 0.81
                // becomes 0.9.
                _weightDist = Mathf.Sign(_weightDist) * Mathf.Sqrt(Mathf.Abs(_weightDist));
                // Blend length grows with the distance travelled: old 0 to new 0.5 gives 1.2 *
                // (0.5 + 0.5) = 1.2 s, old -1 to new 1 gives 3 s.
                _weightDistDamping = _weightBlendDuration * (0.5f + Mathf.Abs(_weightDistOld - _weightDist));
                _weightShiftDuration = Random.Range(3.0f, 5.0f);
                _nextWeightDistRoll = Random.Range(6.0f, 10.0f);
                _weightTime = 0;
            }

            if (_weightTime > _weightShiftDuration)
            {
                _weightTime = 0;
                _weightDistOld = _weightDist;
                _weightDist = 0;
            }

            float t = Mathf.Clamp01(_weightTime / _weightDistDamping);
            _animator.SetFloat("IdleVariation", fastInSmoothOut(_weightDistOld, _weightDist, t));
        }

        private void UpdateGestures()
        {
            _animator.SetBool("Gesture_Nod", _gesture == Gestures.Nod);
            _animator.SetBool("Gesture_Nay", _gesture == Gestures.Nay);
            _animator.SetBool("Gesture_Shrug", _gesture == Gestures.Shrug);
        }

        private void UpdatePostures()
        {
            _animator.SetBool("Posture_CarryTorch", _posture == Postures.CarryTorch);
            _animator.SetBool("Posture_CarryMatch", _posture == Postures.CarryMatch);
            _animator.SetBool("Posture_CarryPipe", _posture == Postures.CarryPipe);
			_animator.SetBool("Posture_CarryAxe", _posture == Postures.CarryAxe);
            _animator.SetBool("Posture_CarryFlashlight", _posture == Postures.CarryFlashlight);

            bool special = _posture != Postures.Default;
            _animator.SetLayerWeight(3, special ? 1 : 0);
        }

        private bool _hasFocus = false;
        private float _focusTime = 0;
        private float _focusWeight = 0;
        private Vector3 _focusTarget = Vector3.zero;
        public float FocusWeight
        {
            get { return _focusWeight; }
        }

        /// <summary>
        /// Only stores the target; UpdateFocus forwards it to the animator each frame while focus
        /// is held.
        /// </summary>
        public void SetFocusTarget(Vector3 targetPos)
        {
            _focusTarget = targetPos;
            _hasFocus = true;
        }

        public void ClearFocusTarget()
        {
            _hasFocus = false;
        }

        private void UpdateFocus()
        {
            // update weight
            if (_hasFocus)
            {
                _focusTime = Mathf.Clamp01(_focusTime + Time.deltaTime * FocusBlendScale); // ease in
                _animator.SetLookAtPosition(_focusTarget);
            }
            else
                _focusTime = Mathf.Clamp01(_focusTime - Time.deltaTime * FocusBlendScale); // ease out


            // smooth it out
            _focusWeight = fastInSmoothOut(0, 1, _focusTime);


            // apply (order: body, head, eyes)
			_animator.SetLookAtWeight(Mathf.Clamp01(_focusWeight), 0.1f, 0.65f, 0, 0.45f);
        }

        private float _direction = 0;

        /// <summary>
        /// Updates the direction handling.
        /// </summary>
        private void UpdateDirection()
        {
            // provide understeering...
            float dir = _direction * (1 + MoveUndersteerGradient);

            // store exaggerated value
            if (_targetSpeed == 0)
                _animator.SetFloat("StopDir", dir);


            // StartDir is refreshed only while Idle, so it keeps the direction from the last Idle
            // frame once the state is left.
            if (IsStateActive("Base Layer.Idle"))
				_animator.SetFloat("StartDir", _direction);

			// The StandTurn bool set by StandTurnAngle is cleared as soon as the state is active,
			// so it acts as a one-shot request.
			if (IsStateActive("Base Layer.StandTurn"))
				_animator.SetBool("StandTurn", false);

            // MoveDir follows the direction only above speed 0.2 in the Move state; otherwise it
            // is damped toward 0.
            if (Speed > 0.2 && IsStateActive("Base Layer.Move"))
            {
                // when orientation and direction of movement differ too much, perform turn around instead
				float threshold = TurnAroundThreshold;

                if (Mathf.Abs(_direction) > threshold)
                {
                    _animator.SetBool("TurnAround", true);
                    _animator.SetFloat("MoveDir", 0, MoveDirDamping, Time.deltaTime);
                }
                else
                {
                    _animator.SetBool("TurnAround", false);
                    _animator.SetFloat("MoveDir", dir, MoveDirDamping, Time.deltaTime);
                }
            }
            else
                _animator.SetFloat("MoveDir", 0, MoveDirDamping, Time.deltaTime);

        }

        private void UpdateSpeed()
        {
            float speed = _targetSpeed;

            // During a turn around the applied speed is capped at 0.4; the comparison below still
            // uses the uncapped target.
            if (_animator.GetBool("TurnAround"))
				speed = Mathf.Min(speed, 0.4f);
            
            // Read before writing, so _currentSpeed holds the value from before this frame's
            // damping step.
            _currentSpeed = _animator.GetFloat("Speed");

        	if (_targetSpeed > _currentSpeed)
				_animator.SetFloat("Speed", speed, 2 * SpeedDamping, Time.deltaTime);
			else
                _animator.SetFloat("Speed", speed, 0.5f * SpeedDamping, Time.deltaTime);
        }

        /// <summary>
        /// Gets or sets the walk angle (-PI to PI).
        /// </summary>
        public float WalkAngle
        {
            // Stored normalized: setting 4 rad wraps to -2.283, stored as -0.727, and the getter
            // returns -2.283.
            set { _direction = ClampDirection(value); }
            get { return _direction * Mathf.PI; }
        }

        public float StandTurnAngle
        {
            set
            {
                _animator.SetBool("StandTurn", true);
                _animator.SetFloat("StandTurnDir", ClampDirection(value));
            }
            get { return _direction * Mathf.PI; }
        }

        private float ClampDirection(float value)
        {
            float anglePI = value;

            // Wraps by whole turns until within -pi..pi: 7 becomes 0.717, returned as about 0.228.
            while (anglePI < -Mathf.PI)
                anglePI += 2 * Mathf.PI;
            while (anglePI > Mathf.PI)
                anglePI -= 2 * Mathf.PI;

            return anglePI / Mathf.PI;
        }

        /// <summary>
        /// Gets the progress up to the stopping state (on of Stop*). Idle yields 1, stopping states
        /// yield a progress value of 0 to 1. The standturn state yields a value between 0 and 1.
        /// All other values result in a value of 0.
        /// </summary>
        public float StoppingProgress
        {
            get
            {
                // normalizedTime is not wrapped here, so a stop state running past its end yields
                // 1 or more.
                AnimatorStateInfo si = _animator.GetCurrentAnimatorStateInfo(0);
				if (si.IsName("Base Layer.Idle"))
                    return 1;

                if (si.IsName("Base Layer.Stop Left Foot") || si.IsName("Base Layer.Stop Right Foot"))
                    return si.normalizedTime;

                if (si.IsName("Base Layer.StandTurn"))
                    return si.normalizedTime;

                return 0;
            }
        }


        #region motion target matching
		internal void MatchTarget(Vector3 position, Quaternion rotation, MatchTargetWeightMask matchTargetWeightMask)
		{
            // Each call acts on the current progress only: partway through it matches, at 1 or
            // more it interrupts a running match, at 0 it does nothing.
            float progress = StoppingProgress;
            Vector3 diff = _animator.transform.position - position;
            float angleDiff = Quaternion.Angle(_animator.rootRotation, rotation);

			if (progress > 0 && progress < 1)
			{
				// The fifth argument is the start normalized time, lowered by the power: progress
				// 0.5 gives about 0.30; the target time keeps Unity's default of 1.
				_animator.MatchTarget(position, rotation, AvatarTarget.Root, matchTargetWeightMask, Mathf.Pow(progress, 1.75f));
			}
			else if (progress >= 1 && _animator.isMatchingTarget)
			{
				_animator.InterruptMatchTarget(ForcePreciseMatch);
			}
        }

        // apply delta movement and rotation to character controller
        internal void ApplyDelta()
        {
            // Copies the animator's root-motion position and rotation straight onto the transform.
            _animator.transform.position = _animator.rootPosition;
            _animator.transform.rotation = _animator.rootRotation;
        }
        #endregion motion target matching


		private Gestures _gesture = Gestures.None;
		private Postures _posture = Postures.Default;
		private Animator _animator = null;
    }
}
