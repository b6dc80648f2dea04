using System;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Trigger
{
    /// <summary>
    /// Add to a collider to enable shotchanges by entering/leaving trigger-colliders.
    /// </summary>
    [RequireComponent(typeof(Collider))]
    [AddComponentMenu("GalsaNia/Trigger/Shot Change Trigger")]
    public class ShotChangeTrigger : MonoBehaviour, IApplicationComponentBehaviour<CameraManager>
    {
        private CameraManager _cameraManager;

        /// <summary>
        /// Enable tweening between the to cameras.
        /// </summary>
        public bool tween = false;

        public string FromShot = null;
        public string ToShot = null;

        /// <summary>
        /// Sets collider to trigger.
        /// </summary>
        public void Start()
        {
            // Forced at runtime so Unity delivers OnTriggerEnter instead of collision events.
            this.collider.isTrigger = true;
        }

        public void SetComponent(ApplicationComponents.CameraManager component)
        {
            // Injected by the application component system; OnTriggerEnter depends on it being
            // non-null.
            _cameraManager = component;
        }

        /// <summary>
        /// Initiates shot change if from-shot is the current-shot.
        /// </summary>
        public void OnTriggerEnter(Collider other)
        {
            // No shot change while GUI interaction is blocked.
            if (!_cameraManager.Control.MayInteract(BlockOperations.Gui))
                return;

            // Fires only when the active shot matches FromShot exactly; a null FromShot never
            // matches a named shot.
            if (_cameraManager.CurrentCamera.ShotName == FromShot)
            {
                if (!String.IsNullOrEmpty(ToShot))
                {
                    // Triggers that arrive while a change is running are dropped, not queued.
                    if (_cameraManager.ShotChangeBlocked)
                    {
                        // ignore trigger events during change
                    }
                    else
                    {
                        _cameraManager.ShotChangeTriggered(ToShot, gameObject);
                    }
                }
            }
        }
    }
}
