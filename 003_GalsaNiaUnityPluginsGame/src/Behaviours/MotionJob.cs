/*
 * Describes the target pose of one avatar motion and tests whether a transform has reached it. The
 * position-only factory sets rotation tolerance to 360, which marks the job as having no target
 * rotation. The other factory takes an explicit rotation. The checks use the larger of the job's
 * tolerance and a global precision floor, and a tolerance of exactly zero asks for exact matching
 * through MatchMask. Complete notifies the subscribers once and then clears them.
 */
using System;
using UnityEngine;
using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    public class MotionJob
    {

        /// <summary>
        /// Static and writable, so a change affects every job.
        /// </summary>
        public static float FACING_MIN_POS_TOLERANCE = 0.2f;
        public static float ROTATION_PRECISION = 2.0f;
        public static float POSITION_PRECISION = 0.5f;

        public delegate void MotionCompleteHandler(MotionCompleteResult e);
        public event MotionCompleteHandler MotionComplete;

        public float TargetPositionTolerance;
        public Vector3 TargetPosition;
        public Quaternion TargetRotation;
        public float TargetRotationTolerance;

        public static MotionJob Create(Vector3 pos,float posTolerance,MotionCompleteHandler callback=null)
        {
			Debug.Log("Job Created!");
            var r = new MotionJob();
            r.TargetPositionTolerance = posTolerance;
            r.TargetPosition = pos;
            // Quaternion.Angle never exceeds 180, so 360 lets any rotation pass; TargetRotation is
            // left unset.
            r.TargetRotationTolerance = 360.0f;
            if (callback != null)
                r.MotionComplete += callback;
            return r;
        }
        public static MotionJob Create(Vector3 pos, float posTolerance, Quaternion rot,float rotTolerance, MotionCompleteHandler callback = null)
        {
            var r = new MotionJob();
            r.TargetPositionTolerance = posTolerance;
            r.TargetPosition = pos;
            r.TargetRotation = rot;
            r.TargetRotationTolerance = rotTolerance;
            if (callback != null)
                r.MotionComplete += callback;
            return r;
        }
        private MotionJob()
        {
        }
        public void Complete(MotionCompleteResult result)
        {
            if (MotionComplete != null)
                MotionComplete(result);
            MotionComplete = null;
        }

        public bool IsRotationWithinTolerance(Transform trx)
        {
            float angle = Mathf.Abs(Quaternion.Angle(trx.rotation, TargetRotation));
            // Example: tolerance 0 is raised to the 2 degree floor, so an angle of 1.5 passes.
            return angle <= Math.Max(TargetRotationTolerance,ROTATION_PRECISION);
        }
        public bool IsPositionWithinTolerance(Transform trx)
        {
            float distance=(TargetPosition - trx.position).magnitude;
            // Example: tolerance 0.1 is raised to 0.5, so an avatar 0.4 away counts as arrived.
            return distance <= Math.Max(TargetPositionTolerance,POSITION_PRECISION);
        }
        public bool IsWithinTolerance(Transform trx)
        {
            return IsPositionWithinTolerance(trx) && IsRotationWithinTolerance(trx) && IsFacingValid(trx);
        }

        public bool IsFacingRequired {
            get {
                // Facing is checked only when the avatar may stop more than 0.2 away, e.g. with
                // tolerance 1.0 an avatar 0.8 away must look toward the target.
                return TargetPositionTolerance > FACING_MIN_POS_TOLERANCE;
            }
        }

        public bool IsFacingValid(Transform trx)
        {
            if(this.IsFacingRequired)
            {
                var fwd = this.TargetPosition - trx.position;
                // Height is dropped from the target direction so that only horizontal facing
                // counts; trx.forward keeps its own tilt.
                fwd.y = 0;
                float a = Vector3.Angle(trx.forward, fwd);
                return Mathf.Abs(a) < 30;
            }
            return true;
        }

        public float DistanceToTarget(Transform trx)
        {
            return (TargetPosition - trx.position).magnitude;
        }

        public bool IsMatchRequired
        {
            get
            {
                // A zero tolerance on either axis asks for exact matching rather than a
                // within-tolerance check.
                return TargetPositionTolerance==0||TargetRotationTolerance==0;
            }
        }
        public MatchTargetWeightMask MatchMask
        {
            get
            {
                // Position weight is full on all three axes only for zero position tolerance, and
                // rotation weight is 1 only for zero rotation tolerance.
                var posMask = TargetPositionTolerance == 0 ? Vector3.one : Vector3.zero;
                var rotMask = TargetRotationTolerance == 0 ? 1 : 0;
                return new MatchTargetWeightMask(posMask, rotMask);
            }
        }

        public bool HasTargetRotation
        {
            get
            {
                return TargetRotationTolerance < 360.0f;
            }
        }
    }
}
