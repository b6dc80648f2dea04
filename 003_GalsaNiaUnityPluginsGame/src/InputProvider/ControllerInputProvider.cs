/*
 * Maps gamepad buttons onto the input actions and reads the main vector, the secondary vector and
 * the trigger from analog axes named in Unity's input settings. The cursor position is always
 * zero.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.InputProvider
{
    public class ControllerInputProvider : AbstractInputProvider
    {
        public override void Update()
        {
            base.Update();

            // Button 0 raises both MainAction and SelectAction, and button 1 raises both
            // SecondaryAction and BackAction, in the same frame.
            MapAction(InputAction.MainAction, KeyCode.JoystickButton0);
            MapAction(InputAction.SecondaryAction, KeyCode.JoystickButton1);

            MapAction(InputAction.SelectAction, KeyCode.JoystickButton0);
            MapAction(InputAction.BackAction, KeyCode.JoystickButton1);

            MapAction(InputAction.PreviousAction, KeyCode.JoystickButton4);
            MapAction(InputAction.NextAction, KeyCode.JoystickButton5);

            MapAction(InputAction.InvetoryAction, KeyCode.JoystickButton3);
            MapAction(InputAction.HotspotAction, KeyCode.JoystickButton2);
            MapAction(InputAction.NotebookAction, KeyCode.JoystickButton6);

            MapAction(InputAction.EscapeAction, KeyCode.JoystickButton7);
            // The bug report binding stays on the keyboard even in controller mode.
            MapAction(InputAction.BugreportAction, KeyCode.F12);
        }

        public override Vector2 GetMainVector()
        {
            return new Vector2(
                Input.GetAxis("Axis 1"),
                Input.GetAxis("Axis 2")
            );
        }

        public override Vector2 GetSecondaryVector()
        {
            // Axes 4 and 5 form the secondary vector, separate from axis 3, which is used for the
            // trigger.
            return new Vector2(
                Input.GetAxis("Axis 4"),
                Input.GetAxis("Axis 5")
            );
        }

        public override float GetTriggerAxis()
        {
            return Input.GetAxis("Axis 3");
        }

        public override Vector2 GetCursorPosition()
        {
            return Vector3.zero;
        }
    }
}
