using System;
using GalsaNia.UnityPlugins.Game.Behaviours.Motion;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Motion {
	[AddComponentMenu("GalsaNia/Character/Avatar Motion")]
	[RequireComponent (typeof(Animator))]
	public class JoypadMotionController : MotionController, IApplicationComponentBehaviour<CameraManager> {


		private CameraManager _cameraManager = null;
		private MecanimFacade _meca = new MecanimFacade();
		private enum ProbeState { Starting, Moving, Finished };
		private FacialExpressionController _facial = null; 

		public MecanimFacade Meca { get { return _meca; } }
		public GameObject NavProbe = null;
		public float TurnAroundThreshold = 0.8f;
		public float MoveUndersteerGradient = 0.5f;
		public float MoveDirDamping = 0.2f;
		public float SpeedDamping = 0.2f;
		public float MinAheadDistance = 0.4f;
		public float MaxAheadDistance = 0.6f;
		public float StopDistance = 0.4f;
		public float FocusAnglePerSecond = 180f;
		public bool ForceStrictIdleCheck = true;
        public bool ForcePreciseMatch = true;
        public bool Speaking = false;
        public float ProbeSpeed = 10.0F;
        
		private const float PROBE_START_SPEED = 6.5f;

		public MecanimFacade.Gestures Gesture = MecanimFacade.Gestures.None;
		public MecanimFacade.Postures Posture = MecanimFacade.Postures.Default;

		private Vector3 _focusTargetCurrent = Vector3.zero;

		public override bool IsIdle { get { return ForceStrictIdleCheck ? _meca.IsIdleStrict : _meca.IsIdle; } }

		public override void Stop() {
			base.Stop();
			ClearMeca();
		}
		
		private void ClearMeca() {
			if (_meca != null) _meca.Reset();
		}
		
		public override void Start() {
			base.Start();
			// The agent on NavProbe replaces the one found in base.Start, so every agent call
			// steers the probe, not the character.
			_agent = NavProbe.GetComponent<NavMeshAgent>();
			if (!_agent) Debug.LogError("No valid NavProbe found!");
			_meca.Animator = GetComponent<Animator >();
			_facial = GetComponent<FacialExpressionController>();
		}
		
		public void SetComponent(CameraManager camMgr) {
			_cameraManager = camMgr;
		}
	
		public float GetCamToAvatarAngleRad() {
			Camera refCam = null;
			if (_cameraManager != null && _cameraManager.CurrentCamera != null) 
				refCam = _cameraManager.CurrentCamera.Camera;
			else
				refCam = Camera.main;
			if (refCam == null) {
				Debug.LogWarning("Reference Cam missing!");
				return 0f;
			}
			Vector3 camOrientation = refCam.transform.rotation * Vector3.forward;
			var camDirection = new Vector2(camOrientation.x, camOrientation.z);
			camDirection.Normalize();
				
			Vector3 avatarOrientation = transform.rotation * Vector3.forward;
			Vector2 avatarDirection = new Vector2(avatarOrientation.x, avatarOrientation.z);
			avatarDirection.Normalize();
				
			double camAngle = Math.Atan2(camDirection.y, camDirection.x);
			double avatarAngle = Math.Atan2(avatarDirection.y, avatarDirection.x);
				
			// Positive result means the camera heading lies counter-clockwise from the avatar
			// heading in the XZ plane.
			return (float)(camAngle - avatarAngle);
		}
		
		public override void SetPosture(string posture) {
			Debug.Log("Setting Posture to " + posture);
			if (Enum.IsDefined(typeof(MecanimFacade.Postures), posture))
				this.Posture = (MecanimFacade.Postures)Enum.Parse(typeof(MecanimFacade.Postures), posture);
			else
				this.Posture = MecanimFacade.Postures.Default;
			Debug.Log("Posture is " + Posture);
		}

		public void Update() {
			UpdateProperties();
			if (HasJob()) { UpdateJob(); }
			else if (HasDirectInput()) {
				UpdateDirectInput();
			}

			UpdateFocusTarget();
			_meca.Update();
		}
		
		private void UpdateFocusTarget() {
			if (IsFocusRequired()) {
				// At zero weight the focus point jumps straight to the target, since the blend-in
				// hides the jump.
				if (_meca.FocusWeight == 0) {
					// set focus target not animated
					_focusTargetCurrent = GetFocusPosition();
				}
				else if (_focusTargetCurrent != GetFocusPosition()) {
					// animate focus target
					Vector3 targetNow = GetFocusPosition();
					Vector3 from = _focusTargetCurrent - transform.position;
					Vector3 to = targetNow - transform.position;
					float angle = Vector3.Angle(from, to);
					// Moves at most FocusAnglePerSecond degrees per frame; t is clamped at 1 when
					// the angle is smaller or zero.
					float t = Mathf.Clamp01(this.FocusAnglePerSecond * Time.deltaTime / angle);
					_focusTargetCurrent = Vector3.Lerp(_focusTargetCurrent, targetNow, t);
				}
				_meca.SetFocusTarget(_focusTargetCurrent);
			}
			// no focus required, so clear it in MeCa. MeCa animates FocusWeight down.
			else
				_meca.ClearFocusTarget();
		}
		
		private void UpdateProperties() {
			_meca.Gesture = Gesture;
			_meca.Posture = Posture;
			_meca.MoveDirDamping = MoveDirDamping;
			_meca.SpeedDamping = SpeedDamping;
			_meca.TurnAroundThreshold = TurnAroundThreshold;
			_meca.MoveUndersteerGradient = MoveUndersteerGradient;
			_meca.ForcePreciseMatch = ForcePreciseMatch;
            if (_facial != null) Speaking = _facial.IsTalking;
            _meca.Speaking =  Speaking;
		}
		
		private void UpdateDirectInput() {
			// handle generic input commands
			if (_directInput.command == DirectMotion.InputCommand.Evaluate && _directInput.Evaluate()) return;

			// Turn Around computation
			if (_directInput.command == DirectMotion.InputCommand.Turn && !_directInput.isCommandHandled) {
				float theta = Mathf.Atan2(_directInput.commandVector.x, _directInput.commandVector.y);			
				// correct with camera
				_meca.StandTurnAngle = theta - GetCamToAvatarAngleRad();
				// consume this turn command
				_directInput.isCommandHandled = true;
			}	
		
			// Move around computation
			else {
				if (_directInput.command == DirectMotion.InputCommand.Move) {
					if (_directInput.Vector.magnitude > 0) {
						float theta = Mathf.Atan2(_directInput.Vector.x, _directInput.Vector.y);			
						// send speed
						_meca.Speed = _directInput.Vector.magnitude;
						// correct with camera
						_meca.WalkAngle = theta - GetCamToAvatarAngleRad();				
					}
				    else ClearMeca();
				}
			}			

			// check if we are in idle
			if (_meca.IsIdle) DirectInputDone();
		}
		
		private void UpdateJob() {
			// target extremely near
			if (_initialDistanceToTarget <= MinAheadDistance) FinalizeJobByStandTurn();
			// target not that extremely near and tolerant
			else if (_initialDistanceToTarget <= _job.TargetPositionTolerance) FinalizeJobByStandTurn();
			// target "normal"
			else { 
				// get position state
				switch(UpdateNavProbe()) {
					// In the Starting state the probe is still pulling ahead, so no walk
					// parameters are sent.
					case ProbeState.Finished:
					case ProbeState.Moving:
						// get absolute distance
						float remainingAll = _agent.remainingDistance + GetDistanceToNavProbe();
						
						// if we are within remaining range, we are able to stop
						// or buzy? so finalize!
						if ((remainingAll <= StopDistance) || _job.IsWithinTolerance(transform)) FinalizeJob();
						// probe somewhat far away and not in tolerance, so move on
						else {
							// clamp to [0.1, 1]
							float speed = Mathf.Clamp((remainingAll-StopDistance)/StopDistance, 0.1f, 1f);
							// send angle to probe
							_meca.WalkAngle = GetAngleToNavProbe();
							// send speed
							_meca.Speed = speed;
						}
						break;
				}
			}
		}

		private void FinalizeJobByStandTurn() {
			// check orientation
			float realDistanceToTarget = Vector3.Distance(transform.position, _job.TargetPosition);
			float angle = _job.HasTargetRotation ? GetAngleToTargetRotation() : GetAngleToJobTarget();
			
			// check position and orientation
			bool inTolerance = _job.IsWithinTolerance(transform);

			// avatar must reach the idle before we can ask him to turn
			if (_meca.IsIdle) {
				// if not within rot tolerance its save to instruct StandTurn
				if (!inTolerance) _meca.StandTurnAngle = angle;
                // it is within tolerance so it's done!
                else JobDone();
			}
			// avatar is turning and we need a match, so send new target to MeCa
			if (_meca.IsStandTurning  && !_job.IsMatchRequired== false) {
				_meca.MatchTarget(_job.TargetPosition, _job.TargetRotation, _job.MatchMask);
			}
		}


		private void FinalizeJob() {
			// clear Speed
			_meca.Speed = 0f;
			
			// While walking into the stop, the walk angle is set to the target heading so the stop
			// ends facing it.
			if (_job.HasTargetRotation && !_meca.IsStopping) {
				_meca.WalkAngle = GetAngleToTargetRotation();
			}
			
			// if we are stopping, we need a match, so send new target to MeCa
			if (_meca.IsStopping && _job.IsMatchRequired) {
				_meca.MatchTarget(_job.TargetPosition, _job.TargetRotation, _job.MatchMask);
			}
			
			// The job completes only once the animator reaches idle, after the stop animation has
			// finished.
			if (_meca.IsIdle) JobDone();			
		}
		
		
		protected override void JobDone() {
			// check distance
			if (!_job.IsPositionWithinTolerance(transform)) {
				Vector3 posdiff = transform.position - _job.TargetPosition;
				Debug.LogWarning("Target position was MISSED by " + Vector3ToString(posdiff) + ". Please correct the NavMesh to make make this movement possible!");
			}
			
			if (!_job.IsRotationWithinTolerance(transform)) {
				float rotdiff = Quaternion.Angle(transform.rotation, _job.TargetRotation);
				Debug.LogWarning("Target rotation was MISSED by " + rotdiff + ".");
			}
			
			ClearMeca();
			base.JobDone();
		}
		
		public override void DirectInputDone() {
			ClearMeca();
			base.DirectInputDone();
		}
				
		private ProbeState UpdateNavProbe() {
			// store old remaining distance
			float oldremaining = _agent.remainingDistance;
			SetAgentSpeed();
			float dtnp = GetDistanceToNavProbe();
			// nav probe is ahead
			if (dtnp > MinAheadDistance) {
				return ProbeState.Moving;
			}
			// agent is pursuing the path but probe has catched-up
			else if (IsAgentMoving) {
				return ProbeState.Starting;
			}
			// seems that we are done
			else return ProbeState.Finished;
		}
		
		private void SetAgentSpeed() {
			// compute target speed
			float distanceToProbe = GetDistanceToNavProbe();
			float remaining = _agent.remainingDistance;
			
			//IMPORTANT: Any float division by Zero yeilds NaN in C#
			// we have to use max Operator because AI-Motion can't hold large speeds!!!
			float targetSpeed = System.Math.Max(_meca.MotionPerFrame, ProbeSpeed);
			
			// interpolate between current MotionPerSecond and maxSpeed
			if (distanceToProbe > MinAheadDistance) targetSpeed = Mathf.Lerp(targetSpeed, 0.01f, (distanceToProbe-MinAheadDistance) / (MaxAheadDistance-MinAheadDistance));
			else if (distanceToProbe <= MinAheadDistance) targetSpeed = Mathf.Lerp(PROBE_START_SPEED, targetSpeed, (MinAheadDistance-distanceToProbe) / MinAheadDistance);

			// Guards against NaN; for example, MaxAheadDistance equal to MinAheadDistance divides
			// by zero.
			if (float.IsNaN(targetSpeed)) targetSpeed = 0;
			// The Lerp parameter is clamped to 1, so the speed is reduced only when less than one
			// unit of path remains.
			_agent.speed = Mathf.Lerp(0f, targetSpeed, remaining);
		}

		private float GetDistanceToNavProbe() {
			return (transform.position - NavProbe.transform.position).magnitude;
		}

		private float GetAngleToTargetRotation() {
			return AngleToTargetDeg((transform.rotation * Vector3.forward), (_job.TargetRotation * Vector3.forward), transform.up) * Mathf.Deg2Rad;
		}

		private float GetAngleToJobTarget() {
			Vector3 targetDir = _job.TargetPosition - transform.position;
			return AngleToTargetDeg(transform.forward, targetDir, _agent.transform.up) * Mathf.Deg2Rad;
		}
		
		private float GetAngleToNavProbe() {
			Vector3 targetDir = _agent.transform.position - transform.position;
			// we need the angle between global up (0,1,0) and transform.up because we need to rotated
			// towards the navigation path
			return AngleToTargetDeg(transform.forward, targetDir, _agent.transform.up) * Mathf.Deg2Rad;
		}
		
		/// <summary>
		/// Returns a signed angle in degrees: positive when the cross product points along upDir,
		/// and 0 when they are exactly perpendicular.
		/// </summary>
		private float AngleToTargetDeg(Vector3 fwd, Vector3 targetDir, Vector3 upDir) {
			// Angle between transform and target
			float angle = Vector3.Angle(fwd, targetDir);
			// Use cross product to determine angle direction
			Vector3 cross = Vector3.Cross(fwd, targetDir);
			// Angle > 0
			float dot = Vector3.Dot(cross, upDir);

			// rotate direction is undefined, so don't turn
			if (dot == 0f) return 0f;
			// turn right so we NEED a positive sign
			return dot > 0f ? angle : -angle;
		}
	}
}
