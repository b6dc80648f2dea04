using GalsaNia.UnityPlugins.Game.GUI;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
    /// <summary>
    /// Attch to a camera, this script will move the foreground sceme along the train by setting positions and rotations.
    /// </summary>
    [AddComponentMenu("GalsaNia/Camera/Bg Motion Cam")]
    [RequireComponent(typeof(Camera))]
    internal class TerrainMotionCam : MonoBehaviour
    {
        /// <summary>
        /// Offset from the foreground-base origin.
        /// </summary>
        private Vector3 _trainPos = new Vector3();

        /// <summary>
        /// Progress between start and target 0.0f - 1.0f.
        /// </summary>
        private float _progress = 0f;

        /// <summary>
        /// Start for movement.
        /// </summary>
        public GameObject start = null;

        /// <summary>
        /// Target for movement.
        /// </summary>
        public GameObject target = null;

        /// <summary>
        /// Movement speed.
        /// </summary>
        public float speed = 20f;


        /// <summary>
        /// Updates the position of the foreground.
        /// </summary>
        public void Update()
        {
            // The train offset is advanced once per frame, before the camera loop uses it.
            UpdateTrainPos();

            // HACK work around for blur issues - move BG with camera
            foreach (var camera in FindObjectsOfType(typeof(Camera)))
            {
                var c = (Camera) camera;

                // GUI and background cameras are skipped so this camera follows only the scene
                // cameras.
                if (c.tag == "GuiCamera" || c.tag == "BgCamera")
                    continue;

                // Disabled cameras are ignored; when several are enabled, the last one found wins.
                if (!c.enabled)
                    continue;

                // align to the other cameras transform
                transform.position = c.transform.position;
                // Position and rotation are copied first, and the offset is added afterwards, all
                // in world space.
                transform.rotation = c.transform.rotation;

                // offset along movement vector
                transform.position += _trainPos;
            }
        }

        /// <summary>
        /// Update the train position by moving it from <see cref="start"/> to <see cref="target"/> with the defined <see cref="TerrainMotionCam.speed">speed</see>
        /// </summary>
        private void UpdateTrainPos()
        {
            // distance between it the targets
            var dist = (start.transform.position - target.transform.position).magnitude;

            // due to time dependency, emulate frame independent movement
            var moveThisUpdate = speed * Time.deltaTime;

            // Progress is distance-normalized; a speed of 20 over a 100-unit route adds 0.2 per
            // second. A zero distance divides by zero.
            _progress += (moveThisUpdate / dist);
            // Wrapping keeps progress in [0,1], so the route loops back to start instead of
            // stopping.
            while (_progress > 1)
                _progress--;

            // Linear interpolation from start to target using the wrapped progress.
            _trainPos = start.transform.position + (target.transform.position - start.transform.position) * _progress;
        }
    }
}
