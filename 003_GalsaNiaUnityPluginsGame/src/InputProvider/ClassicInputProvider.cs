/*
 * Maps mouse and keyboard onto the input actions, and reads movement either from arrow key presses
 * or from the analog axes named in Unity's input settings.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.InputProvider
{
    public class ClassicInputProvider : AbstractInputProvider
    {
        public override void Update()
        {
            // Must run first, so the masks reflect only this frame.
            base.Update();

            // mapping the mouse
            MapAction(InputAction.MainAction, 0);
            MapAction(InputAction.SecondaryAction, 1);

            // mapping keyboard 
            MapAction(InputAction.SelectAction, KeyCode.Return);
            MapAction(InputAction.EscapeAction, KeyCode.Escape);

            MapAction(InputAction.BackAction, KeyCode.Backspace);

            MapAction(InputAction.NextAction, KeyCode.RightArrow);
            MapAction(InputAction.PreviousAction, KeyCode.LeftArrow);

            MapAction(InputAction.HotspotAction, KeyCode.Space);
            MapAction(InputAction.NotebookAction, KeyCode.N);

            // process
            MapAction(InputAction.BugreportAction, KeyCode.F12);
        }

        public override Vector2 GetMainVector()
        {
            Vector2 dir = Vector2.zero;

            // Only presses made in this frame count, and each gives a unit step; pressing Left and
            // Up together yields (-1, 1), and opposite keys cancel to zero.
            if (Input.GetKeyDown(KeyCode.DownArrow)) dir.y -= 1;
            if (Input.GetKeyDown(KeyCode.UpArrow)) dir.y += 1;
            if (Input.GetKeyDown(KeyCode.LeftArrow)) dir.x -= 1;
            if (Input.GetKeyDown(KeyCode.RightArrow)) dir.x += 1;

            // With no arrow press, the analog axes are used instead.
            if (dir.magnitude > 0) return dir;

            return new Vector2(
                Input.GetAxis("Axis 1"),
                Input.GetAxis("Axis 2")
            );
        }

        public override Vector2 GetSecondaryVector()
        {
            return Vector2.zero;
        }

        public override float GetTriggerAxis()
        {
            return Input.GetAxis("Axis 3");
        }

        public override Vector2 GetCursorPosition()
        {
            // The z value of Input.mousePosition is dropped by the conversion to Vector2.
            return Input.mousePosition;
        }
    }
}
