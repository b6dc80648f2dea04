/*
 * Debug view page that lists the scene's cameras and lets a tester switch the active one, play its
 * animation clips and toggle a free-flying camera script on it. Cameras carrying a ShotIdentifier
 * are switched by shot name through the application's CameraManager, and any other camera is
 * switched by disabling the rest and enabling the chosen one. Stepping with the arrow keys or
 * joystick buttons walks the Cameras sequence, which leaves out cameras tagged BgCamera or
 * GuiCamera, so those are never turned off by this page. The free camera toggle acts only on the
 * first enabled camera it finds.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;
using System.Linq;
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    class CameraDebugMode : DebugMode
    {
        public override string Name
        {
            get { return "Camera"; }
        }

        public override string Description
        {
            get { return "[X] ToggleFreeCamera\n[A] Previous Cam\n[B] Next Cam\n"; }
        }

        private CameraManager _camMgr = null;

        public CameraDebugMode(DebugView view) : base(view) { }

        public override void Update()
        {
            if (Input.GetKeyDown(KeyCode.F) || Input.GetKeyDown(KeyCode.JoystickButton2))
                ToggleFreeCamera();

            if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.JoystickButton1))
                NextCamera();

            if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.JoystickButton0))
                PreviousCamera();
        }

        /// <summary>
        /// Keeps a reference when the component is a CameraManager, then passes every component on
        /// to the base class either way.
        /// </summary>
        public override void SetComponent(AbstractApplicationComponent component)
        {
            if (component is CameraManager)
                _camMgr = component as CameraManager;

            base.SetComponent(component);
        }

        public override void PrintContent()
        {
            Camera[] camera = Object.FindObjectsOfType(typeof(Camera)) as Camera[];

            foreach (Camera cam in camera)
            {
                GUILayout.BeginHorizontal();
                // Enabled cameras get a yellow background so the active one stands out; the color
                // is restored at the end of each row.
                if (cam.enabled)
                    SetGuiBackgroundColor(Color.yellow);

                string buttonTitle;

                // Cameras with a shot identifier are labelled by their shot name, and the others
                // by their object name prefixed with an asterisk.
                if (cam.GetComponent<ShotIdentifier>() != null)
                    buttonTitle = cam.GetComponent<ShotIdentifier>().shotName;
                else
                    buttonTitle = "* " + cam.name;

                if (GUILayout.Button(buttonTitle))
                    ActivateCamera(cam);

                if (cam.GetComponent<Animation>() != null)
                {
                    // Each clip on the camera's Animation gets a button numbered from 1, and
                    // clicking it plays that clip by name.
                    int index = 0;
                    foreach (AnimationState state in cam.animation)
                    {
                        index++;
                        if (GUILayout.Button("" + index, GUILayout.Width(25)))
                            cam.animation.Play(state.clip.name);
                    }
                }

                RestoreGuiBackgroundColor();
                GUILayout.EndHorizontal();
            }
        }

        private IEnumerable<Camera> Cameras
        {
            get
            {
                foreach (Camera cam in Object.FindObjectsOfType(typeof(Camera)) as Camera[])
                {
                    // Background and GUI cameras are excluded so that stepping and direct
                    // activation never disable them.
                    if (cam.tag != "BgCamera" && cam.tag != "GuiCamera")
                        yield return cam;
                }
            }
        }

        private void NextCamera()
        {
            Camera[] camera = Cameras.ToArray();
            for (int i = 0; i < camera.Length; ++i)
            {
                // The first enabled camera in the sequence is the reference point; the camera
                // before it is activated, wrapping to the last, so with four cameras and index 0
                // enabled, index 3 is activated; with none enabled nothing happens.
                if (camera[i].enabled)
                {
                    if (i - 1 < 0)
                        ActivateCamera(camera[camera.Length - 1]);
                    else
                        ActivateCamera(camera[i - 1]);
                    return;
                }
            }
        }

        private void PreviousCamera()
        {
            Camera[] camera = Cameras.ToArray();
            for (int i = 0; i < camera.Length; ++i)
            {
                // The camera after the first enabled one is activated, wrapping to index 0 from
                // the last entry.
                if (camera[i].enabled)
                {
                    if (i + 1 >= camera.Length)
                        ActivateCamera(camera[0]);
                    else
                        ActivateCamera(camera[i + 1]);
                    return;
                }
            }
        }

        private void ToggleFreeCamera()
        {
            foreach (Camera cam in Object.FindObjectsOfType(typeof(Camera)))
            {
                if (cam.enabled)
                {
                    // An existing free camera script is reset before it is destroyed immediately;
                    // otherwise a new one is added, so each call flips the state of the first
                    // enabled camera only.
                    if (cam.GetComponent<FreeCameraScript>() != null)
                    {
                        FreeCameraScript freeCamera = cam.GetComponent<FreeCameraScript>();
                        freeCamera.Reset();
                        Object.DestroyImmediate(freeCamera);
                    }
                    else
                    {
                        cam.gameObject.AddComponent<FreeCameraScript>();
                    }
                    return;
                }
            }
        }

        private void ActivateCamera(Camera activateCam)
        {
            // Shot cameras go through the CameraManager when an application is present, so it
            // performs the switch instead of this page setting the enabled flags itself.
            if (View.Application != null && activateCam.GetComponent<ShotIdentifier>() != null)
            {
                View.Application.CameraManager.SwitchShot(activateCam.GetComponent<ShotIdentifier>().shotName, false, null, true);
            }
            else
            {
                // Fallback path: the enabled flags are set directly, and only on cameras in the
                // filtered sequence.
                foreach (Camera cam in Cameras)
                {
                    if (cam.enabled && cam != activateCam)
                        cam.enabled = false;
                }
                if (!activateCam.enabled)
                    activateCam.enabled = true;
            }
        }
    }
}
