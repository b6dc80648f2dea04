using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
    /// <summary>
    /// Camera shake gives better results if the <see cref="AbstractCameraBehaviour.weight"/> is kept low.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    [AddComponentMenu("GalsaNia/Camera/Shake")]
    public class CameraShake : AbstractCameraBehaviour
    {
        /// <summary>
        /// Horizontal space that the camera can walk around in (in units).
        /// </summary>
        public float horizontalSpace = 0f;
        /// <summary>
        /// Vertical space that the camera can walk around in (in units).
        /// </summary>
        public float verticalSpace = 0f;
        /// <summary>
        /// The intensity to which the camera is shaken.
        /// </summary>
        public float intensity = 0f;
        /// <summary>
        /// The range that the camera can walk in (should be higher than intensity).
        /// </summary>
        public float range = 0f;
        /// <summary>
        /// local position at the beginning
        /// </summary>
        private Vector3 startPosition;

        /// <summary>
        /// place, where camera wants to go
        /// </summary>
        private Vector3 targetPosition;

        /// <summary>
        /// set start and target positions
        /// </summary>
        public override void Start()
        {
            // Start and target both begin at the resting local position, so the first Update sees
            // them equal and picks a fresh target at once.
            base.Start();
            startPosition = transform.localPosition;
            targetPosition = transform.localPosition;
        }

        /// <summary>
        /// calculates new position of our camera
        /// </summary>
        public void Update()
        {
            //make sure, targetPosition is a position, the camera can reach
            targetPosition = Clamp(targetPosition);

            //camera got to the target => find next target position
            if (transform.localPosition == targetPosition)
                PickNewTaget();

            // calculate next line part
            // r ~ [intensity*0.5 ; intensity*1,5]
            // calculate how much the camera moves towards new target
            // time.deltaTime for frame-dependend calculations
            float distanceThisUpdate = Random.Range(intensity * 0.5f, intensity * 1.5f) * Time.deltaTime * weight;

            // calculate vector between current position and desired target position (vector pointing to the destination)
            Vector3 moveVector = targetPosition - transform.localPosition;
            // When the remaining distance is shorter than this frame's step, snap onto the target;
            // the exact equality test in the next Update then triggers a new pick.
            if (moveVector.magnitude < distanceThisUpdate)
            {
                // too close to target => set position to target
                transform.localPosition = targetPosition;
            }
            else
            {
                // reached distance this update is less than distance to target
                //  rotate direction by random degree
                transform.localPosition += Quaternion.AngleAxis(Random.Range(-10f, 10f), Vector3.forward) * moveVector.normalized * distanceThisUpdate;
            }

            //roundoff-errors: clamp position to allowed space
            transform.localPosition = Clamp(transform.localPosition);
        }

        /// <summary>
        /// Pick new random target position for our camera.
        /// </summary>
        private void PickNewTaget()
        {
            // calculate random value of distance to target based on a range value
            float distanceMax = Random.Range(range * 0.5f, range * 1.5f) * weight;

            // Point from 0/0/0 in all directions ^
            Vector3 searchVector = Quaternion.AngleAxis(Random.Range(0f, 360f), Vector3.forward) * Vector3.up;

            // current position + seach direction * distance to target
            Vector3 possibleNewTarget = transform.localPosition + searchVector * distanceMax;

            //assure, target is in the allowed area
            this.targetPosition = Clamp(possibleNewTarget);
        }

        /// <summary>
        /// Check if the given position is allowed in current shake config (<see cref="CameraShake.horizontalSpace"/>, <see cref="CameraShake.verticalSpace"/>).
        /// </summary>
        /// <param name="targetPosition">The position to check.</param>
        /// <returns>True if the position is allowed by this shake-trick-config</returns>
        private bool Contains(Vector3 targetPosition)
        {
            // Bounds are recomputed on every call so changes to weight or the space fields take
            // effect immediately.
            Vector3 minVector = GetMinVector();
            Vector3 maxVector = GetMaxVector();

            // The z bounds collapse to startPosition.z, because the box only spreads along
            // up/right; any z drift counts as outside.
            if (targetPosition.x < minVector.x || targetPosition.x > maxVector.x)
                return false;
            else if (targetPosition.y < minVector.y || targetPosition.y > maxVector.y)
                return false;
            else if (targetPosition.z < minVector.z || targetPosition.z > maxVector.z)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Clamps the given value to the bounds given by <see cref="CameraShake.horizontalSpace"/> and <see cref="CameraShake.verticalSpace"/>.
        /// </summary>
        /// <param name="value">Value to clamp.</param>
        /// <returns>Clamped value.</returns>
        private Vector3 Clamp(Vector3 value)
        {
            // Both bounds scale with weight; at weight 0 the box shrinks to startPosition and the
            // camera is pinned there.
            Vector3 min = GetMinVector();
            Vector3 max = GetMaxVector();

            // Mathf.Clamp is applied per axis, so a point outside the box lands on its nearest
            // face, not on a scaled-back copy of the offset.
            value.x = Mathf.Clamp(value.x, min.x, max.x);
            value.y = Mathf.Clamp(value.y, min.y, max.y);
            value.z = Mathf.Clamp(value.z, min.z, max.z);

            return value;
        }

        /// <summary>
        /// Calculated maximum border of the shake wobble.
        /// </summary>
        /// <returns>Maximum border of the shake wobble.</returns>
        private Vector3 GetMaxVector()
        {
            // Example: startPosition (0,0,0), horizontalSpace 2, verticalSpace 1, weight 0.5 gives
            // a max of (1, 0.5, 0).
            return startPosition + (Vector3.up * verticalSpace + Vector3.right * horizontalSpace) * weight;
        }

        /// <summary>
        /// Calculated minimum border of the shake wobble.
        /// </summary>
        /// <returns>Minimum border of the shake wobble.</returns>
        private Vector3 GetMinVector()
        {
            // Mirror of GetMaxVector; the box is symmetric around startPosition, e.g. (-1, -0.5,
            // 0) for the same values.
            return startPosition + (Vector3.down * verticalSpace + Vector3.left * horizontalSpace) * weight;
        }
    }
}
