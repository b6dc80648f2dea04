/*
 * Turns this object to face a camera every frame, using the reference camera if one is set and
 * otherwise the current camera of the injected camera manager.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
    [AddComponentMenu("GalsaNia/Camera/Billboard")]
    class Billboard : MonoBehaviour, IApplicationComponentBehaviour<CameraManager>
    {
        public Camera referenceCamera = null;

        public Vector3 upVector = Vector3.up;

        public bool DirectLookAt = false;

        private CameraManager mgr = null;

        public void Update()
        {
            Camera cam = referenceCamera;
            if( cam == null && mgr != null)
            {
                cam = mgr.CurrentCamera.Camera;
            }
            if (cam != null)
            {
                // The camera's own up direction, used as the up hint in both modes.
                Vector3 up = cam.transform.rotation * Vector3.up;

                // Faces the camera's position, then tilts the object so that its local up matches
                // world up.
                if (DirectLookAt)
                {
                    transform.LookAt(cam.transform, up);
                    Quaternion shift = Quaternion.FromToRotation(transform.rotation * Vector3.up, Vector3.up);
                    transform.rotation = shift * transform.rotation;
                }
                else
                {
                    // Looks at a point one unit away along the camera's back direction, so the
                    // object's forward is the reverse of the camera's forward wherever the object
                    // stands.
                    Vector3 position = transform.position + cam.transform.rotation * Vector3.back;
                    transform.LookAt(position, up);
                }
            }
        }

        public void SetComponent(CameraManager component)
        {
            this.mgr = component;
        }
    }
}
