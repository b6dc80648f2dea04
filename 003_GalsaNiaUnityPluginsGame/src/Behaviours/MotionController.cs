/*
 * Base for components that move a character to a MotionJob target over the NavMesh or from
 * DirectMotion input, and that track a focus point. Move(job) cancels any running job or direct
 * input through Stop, stores the job, and lets MoveAgent put the target onto the NavMesh and set
 * the agent's destination. Subclasses poll HasJob and HasDirectInput and end work through JobDone
 * or DirectInputDone, which complete and clear the pending object. Start must run first, since it
 * finds the agent, the Animation and four gizmo transforms that are siblings under the parent.
 */
using System;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	public abstract class MotionController : MonoBehaviour {

		/// <summary>
		/// Marker transforms found by name in Start and moved to show the probe, target and focus
		/// positions.
		/// </summary>
		protected Transform _navTargetGizmo = null;
		protected Transform _jobTargetGizmo = null;
		protected Transform _focusTargetGizmo = null;
		protected Transform _navProbeGizmo = null;
		
		protected NavMeshAgent _agent = null;
		protected Animation _anim = null;

		protected MotionJob _job = null;
		protected DirectMotion _directInput = null;
		/// <summary>
		/// Distance from the agent to the sampled NavMesh target, set by MoveAgent; it keeps the
		/// previous job's value when sampling fails.
		/// </summary>
		protected float _initialDistanceToTarget = 0f;
		
		private SceneObjectBase _focusTarget = null;
		/// <summary>
		/// Non-null exactly while a focus is active; IsFocusRequired tests only this field.
		/// </summary>
		private Vector3? _focusPosition = null;

		public abstract bool IsIdle { get; }
		public virtual bool IsAgentMoving { get { return _agent.pathPending || (_agent.hasPath && _agent.remainingDistance > 0f); } }
		public NavMeshAgent Agent { get { return _agent; } }
		
		public virtual void Start() {
			_navTargetGizmo = transform.parent.Find("nav_target");
			_jobTargetGizmo = transform.parent.Find("job_target");
			_focusTargetGizmo = transform.parent.Find("focus_target");
			_navProbeGizmo = transform.parent.Find("nav_probe");

			_agent = GetComponent<NavMeshAgent>();
			_anim = GetComponent<Animation>();
			
			_job = null;
		}
		
		/**
		 * Called from internal Update()-method when MotionJob should be completed.
		 */
		protected virtual void JobDone() {
			_agent.Stop();
			if (_job != null) _job.Complete(MotionCompleteResult.Done);
			_job = null;
		}

		public virtual void Stop() {
			if (_directInput != null) _directInput.Complete(MotionCompleteResult.Canceled);
			_directInput = null;

			if (_job != null) _job.Complete(MotionCompleteResult.Canceled);
			_agent.Stop();
			_job = null;
		}

		public virtual void PlaceAt(Vector3 pos, Quaternion rot) {
			transform.position = pos;
			transform.rotation = rot;
			// disable all agents
			NavMeshAgent agent;
			NavMeshAgent[] agents = transform.parent.GetComponentsInChildren<NavMeshAgent>();
			for (int i=0;i<agents.Length; agent = agents[i], agent.enabled = false, i++);
			// set gizmo
			_navProbeGizmo.position = pos;
			_navTargetGizmo.position = pos;
			_jobTargetGizmo.position = pos;
			_focusTargetGizmo.position = pos;
			// enable all agents
			agents = transform.parent.GetComponentsInChildren<NavMeshAgent>();
			for (int i=0;i<agents.Length; agent = agents[i], agent.enabled = true, i++);
		}
		
		public virtual void Move(MotionJob job) {
			// Stop reports any previous job and direct input as Canceled before the new job is
			// stored.
			Stop();
			_job = job;
			MoveAgent();
		}

		public virtual void Move(DirectMotion dm) {
			// Does not stop a running job; the shown subclass Update services the job first when
			// both exist.
			_directInput = dm;
		}
		
		public virtual void SetPosture(string posture) {}

		public virtual bool HasDirectInput() {
			return (_directInput != null);
		}

		public virtual void DirectInputDone() {
			if (_directInput != null) _directInput.Complete(MotionCompleteResult.Done);
			_directInput = null;
		}
		
		// Focusing
		public void ClearFocus() {
			_focusTarget = null;
			_focusPosition = null;
			if (_focusTargetGizmo != null && _focusTargetGizmo.gameObject != null)
				_focusTargetGizmo.gameObject.SetActive(false);
		}

		public virtual void Focus(Vector3 targetPosition) {
			_focusTarget = null;
			_focusTargetGizmo.position = targetPosition;
			_focusTargetGizmo.gameObject.SetActive(true);
			_focusPosition = targetPosition;
		}

		/// <summary>
		/// Caches a position so IsFocusRequired turns true; GetFocusPosition re-reads the target on
		/// each call.
		/// </summary>
		public virtual void Focus(SceneObjectBase  focusTarget) {
			_focusTarget = focusTarget;
			var pos = _focusTarget.GetFocusPosition();
			_focusPosition = pos;
		}

		protected bool IsFocusRequired() {
			return _focusPosition != null;
		}

		protected Vector3 GetFocusPosition() {
			// A focus object takes precedence and is re-read, tracking its movement; otherwise the
			// stored point is returned, and casting a null nullable throws.
			if (_focusTarget != null) {
				var p = _focusTarget.GetFocusPosition();
				_focusTargetGizmo.position = p;
				_focusTargetGizmo.gameObject.SetActive(true);
				return p;
			}
			else
				return (Vector3)_focusPosition;
		}

		protected virtual void MoveAgent() {

			if (_jobTargetGizmo != null) {
				_jobTargetGizmo.position = _job.TargetPosition;
				_jobTargetGizmo.rotation = _job.TargetRotation;
			}

			// 2da: is the job target reachable??
			Vector3 final = _job.TargetPosition;
			NavMeshHit hit;
			// Looks for the nearest NavMesh point within 500 units of the target, using area mask
			// 1.
			if (NavMesh.SamplePosition(_job.TargetPosition, out hit, 500, 1)) {
				// Make agent align first
				_agent.transform.position = transform.position;
				_agent.transform.rotation = transform.rotation;
				// set the agent's destination
				_agent.destination = hit.position;
				// remember initial distance
				_initialDistanceToTarget = Vector3.Distance (_agent.transform.position, hit.position);
				Debug.Log("Job Distance " + _initialDistanceToTarget + " Distance Tolerance " + _job.TargetPositionTolerance + " Rotation Tolerance " + _job.TargetRotationTolerance);
		    }
			else
			    Debug.LogWarning("Job.Position couldn't be resolved to NavMesh position!");

			// 1rst: Are we allready there?
			if (_job.IsWithinTolerance(transform)) {
				Debug.Log("*** Job is allready within Tolerance");
				// Reached even when sampling failed, since the tolerance check uses the raw job
				// target.
				JobDone();
			}
			// Set NavTargetGizmo
			else if (_navTargetGizmo != null) {
				_navTargetGizmo.position = hit.position;
			}
		}

		protected void Repath() {
			// NavTarget may be nearby, but path can be 1000s steps away
			Debug.Log ("Repath requested!");
			_navTargetGizmo.position = _job.TargetPosition;
			_navTargetGizmo.rotation = _job.TargetRotation;
			// Unlike MoveAgent, routes to the raw job target without NavMesh sampling and leaves
			// _initialDistanceToTarget unchanged.
			_agent.destination = _navTargetGizmo.transform.position;
		}
		
		public bool HasJob() {
			return _job != null;
		}
		
		public float GetDistanceToTarget() {
			if (_job != null) return _job.DistanceToTarget(transform);
			return -1f;
		}


		public static string Vector3ToString(Vector3 v) {
			// Rounds each component to five decimals, e.g. (1.234567, 0, 2) gives [X:1.23457 Y:0
			// Z:2].
			return "[X:" + Math.Round(v.x, 5) + " Y:" + Math.Round(v.y, 5) + " Z:" + Math.Round(v.z, 5) + "]";
		}

	    internal void SetNavLayerMask(int mask)
	    {
	        _agent.walkableMask = mask;
	    }

	    internal int GetNavLayerMask()
	    {
            return _agent.walkableMask;
	    }
	}
}
