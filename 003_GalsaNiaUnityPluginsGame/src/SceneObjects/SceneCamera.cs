/*
 * Wraps the camera of a ShotIdentifier so it can be switched on and off, returned to its starting
 * pose and driven by coroutines. The constructor snapshots the local position, rotation and field
 * of view, and Reset puts them back. Activate and Deactivate toggle the Camera, any AudioListener
 * and the AbstractCameraBehaviour components together, and the flag they set is what Zoom checks
 * each frame to cancel itself. PlayDefaultAnimation, PlayAnimation and Zoom are iterators to be
 * run as coroutines, and each reports its outcome through the completion callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    public class SceneCamera 
    {
        #region fields
        private GameObject _gameObject;
        private ShotIdentifier _identifier;
        private Camera _camera;
        /// <summary>
        /// Mirrors the last SetEnabled call; Zoom reads it to notice that the camera was switched
        /// off mid-zoom.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Captured once in the constructor in local space, so Reset restores the pose relative to
        /// the parent.
        /// </summary>
        private Vector3 _defaultPosition;
        private Quaternion _defaultRotation;
        private float _defaultFov;
        #endregion

        #region properties
        public ShotIdentifier Identifier { get { return _identifier; } }
        public Camera Camera { get { return _camera; } }
        public GameObject GameObject { get { return _gameObject; } }
        public string ShotName { get { return _identifier.shotName; } }
        #endregion

        #region constructors
        public SceneCamera(ShotIdentifier identifier)
        {
            _gameObject = identifier.gameObject;
            _identifier = identifier;
            _camera = identifier.camera;
            _gameObject = identifier.gameObject;
            _enabled = false;

            _defaultPosition = _gameObject.transform.localPosition;
            _defaultRotation = _gameObject.transform.localRotation;
            _defaultFov = _camera.fov;
        }
        #endregion

        #region public
        public void Activate()
        {
            SetEnabled(true);
        }

        public void Deactivate()
        {
            SetEnabled(false);
        }

        /// <summary>
        /// Behaviour weights go back to 1 on both enabling and disabling, so behaviours faded out
        /// by PlayAnimation start at full weight the next time the camera is activated.
        /// </summary>
        private void SetEnabled(bool enabled)
        {
            _enabled = enabled;
            _camera.enabled = enabled;
            // The AudioListener is optional; cameras without one only toggle the Camera and
            // behaviours.
            if (_gameObject.GetComponent<AudioListener>() != null)
                _gameObject.GetComponent<AudioListener>().enabled = enabled;
            AbstractCameraBehaviour[] behaviours = GameObject.GetComponents<AbstractCameraBehaviour>();
            foreach (AbstractCameraBehaviour behaviour in behaviours)
            {
                behaviour.Weight = 1;
                behaviour.enabled = enabled;
            }
        }

        public void Reset()
        {
            _gameObject.transform.localPosition = _defaultPosition;
            _gameObject.transform.localRotation = _defaultRotation;
            _camera.fov = _defaultFov;
        }
        #endregion

        #region internal
        internal IEnumerator PlayDefaultAnimation(ApplicationActionCompleteCallback onComplete)
        {
            AnimationClip defaultAnimation = Identifier.GetDefaultAnimation();
            UnityEngine.Animation cameraAnimationComponent = Identifier.GetCameraAnimationComponent();
            if (defaultAnimation != null && cameraAnimationComponent != null)
            {
                cameraAnimationComponent.Play(defaultAnimation.name);
                // With Unity's overloaded equality a destroyed Animation component compares equal
                // to null, so destroying it ends the wait and still reports Success.
                while (cameraAnimationComponent != null && cameraAnimationComponent.IsPlaying(defaultAnimation.name))
                    yield return new WaitForEndOfFrame();
                if (onComplete != null) onComplete(ApplicationActionResult.Success);
            }
            else
            {
                if (onComplete != null) onComplete(ApplicationActionResult.Failed);
                yield break;
            }
        }

        internal IEnumerator PlayAnimation(string name, bool resetCamPositon = false, ApplicationActionCompleteCallback onComplete = null)
        {
            // Fade weight of all camera behaviours to 0!
            AbstractCameraBehaviour[] behaviours = GameObject.GetComponents<AbstractCameraBehaviour>();
            // Time accumulates Time.deltaTime and is clamped to 1, so the fade lasts about one
            // second; at 60 fps, after 30 frames time is about 0.5 and every weight is 0.5. The
            // weights stay at 0 afterwards until SetEnabled restores them.
            if (behaviours.Length > 0)
            {
                float time = 0.0f;
                while (time < 1)
                {
                    time += Time.deltaTime;
                    time = Math.Min(time, 1);
                    float weight = Math.Max(Mathf.Lerp(1, 0, time), 0);
                    Array.ForEach(behaviours, behaviour => behaviour.Weight = weight);
                    yield return new WaitForEndOfFrame();
                }
            }

            // Play animation!
            UnityEngine.Animation anim = _gameObject.GetComponent<UnityEngine.Animation>();
            // The AnimationState indexer yields null when the component has no clip of that name,
            // which takes the Failed branch.
            if (anim != null && anim[name] != null)
            {
                anim.Play(name, PlayMode.StopAll);
                while (anim.IsPlaying(name))
                {
                    yield return new WaitForEndOfFrame();
                }
                // Sampling the clip at time 0 puts the object back into the clip's first-frame
                // pose after it has finished.
                if (resetCamPositon)
                    _gameObject.SampleAnimation(anim.GetClip(name), 0);
                if (onComplete != null) onComplete(ApplicationActionResult.Success);
            }
            else
            {
                if (onComplete != null) onComplete(ApplicationActionResult.Failed);
            }
        }

        /// <summary>
        /// Eases the field of view from its value at the start to targetFov over time seconds,
        /// using progress / time as the 0-to-1 parameter; with time = 2, one second in the
        /// parameter is 0.5. Deactivating the camera mid-zoom reports Canceled and leaves the field
        /// of view where it was. If time is 0 or less the loop is skipped and the target is set at
        /// once.
        /// </summary>
        internal IEnumerator Zoom(float targetFov, float time, ApplicationActionCompleteCallback onComplete)
        {
            float progress = 0;
            float sourceFov = _camera.fov;
            while (progress < time)
            {
                if (_enabled)
                {
                    _camera.fov = StaticEase.EaseSin(sourceFov, targetFov, (progress / time));
                    progress += Time.deltaTime;
                }
                else
                {
                    onComplete(ApplicationActionResult.Canceled);
                    yield break;
                }

                yield return new WaitForEndOfFrame();
            }

            // The last eased sample uses a parameter below 1, so the value is snapped to the exact
            // target.
            if (_camera.fov != targetFov)
                _camera.fov = targetFov;
            onComplete(ApplicationActionResult.Success);
        }
        #endregion
    }
}
