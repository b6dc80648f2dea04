/*
 * Moves the main camera along its local forward axis at 10 units per second until its world z
 * reaches -2, then latches MaxZoomReached so later frames do nothing.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Microscope
{
    public class CameraBehaviourScript : MonoBehaviour
    {
        private float _maxZoom = -2.0f;
        private bool _maxZoomReached = false;

        private void Start()
        {
        }

        private void Update()
        {
            if (_maxZoomReached)
                return;

            // Once latched, the camera is never moved again, even if its position later changes.
            if (this.transform.position.z >= _maxZoom)
                _maxZoomReached = true;

            if (this.transform.position.z < _maxZoom)
                this.transform.Translate(10.0f * Vector3.forward * Time.deltaTime);
        }

        public bool MaxZoomReached
        {
            get
            {
                return _maxZoomReached;
            }
        }
    }
}
