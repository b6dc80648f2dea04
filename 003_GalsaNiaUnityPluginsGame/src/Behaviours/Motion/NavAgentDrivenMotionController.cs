using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Motion
{
	[AddComponentMenu("GalsaNia/Character/NavAgent based Motion")]
	internal class NavAgentDrivenMotionController : MotionController
    {

        public GameObject NavProbe = null;


        /// <summary>
        /// Idle here means only that the nav agent has no pending or unfinished path.
        /// </summary>
        public override bool IsIdle
        {
            get { return !IsAgentMoving; }
        }

        public override bool IsAgentMoving
        {
            get { return _agent.pathPending || (_agent.hasPath && _agent.remainingDistance > 0); }
        }


        public override void Start()
        {
            base.Start();
            // NavProbe must be assigned; a null probe throws here before the error log is reached.
            _agent = NavProbe.GetComponent<NavMeshAgent>();	// we need to do more than Move() for nav movement..

            if (!_agent)
                Debug.LogError("No valid NavProbe found!");
        }

        public void Update()
        {
            // handle job

            // if the agent is currently moving, we assume that the job can be successfully executed. we need
            // to move our character along :)

            // exchange with the character controller..
            if (HasJob())
            {
                // The character copies the separate probe agent pose while it walks the path.
                if (IsAgentMoving)
                {
                    transform.position = _agent.transform.position;
                    transform.rotation = _agent.transform.rotation;
                }
                // otherwise someone most probably tries to teleport and turn the character on the spot
                // it does not matter wether the target pos or rotation is already reached, as long as
                // there is something to do...
                else if (!_job.IsRotationWithinTolerance(transform))
                {
                    transform.rotation = Quaternion.RotateTowards(transform.rotation, _job.TargetRotation, 360 * Time.deltaTime);
                }
                else
                {
                    // A missed position is only logged; the job still completes.
                    if (!_job.IsPositionWithinTolerance(transform))
                    {
                        Vector3 off = transform.position - _job.TargetPosition;
                        Debug.LogWarning("Target position was MISSED by " + off + ". Please correct the NavMesh to make make this movement possible!");
                    }

                    JobDone();
                }
            }

            if (IsFocusRequired())
            {
                
            }
        }
    }
}
