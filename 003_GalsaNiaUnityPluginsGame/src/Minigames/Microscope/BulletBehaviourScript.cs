/*
 * Lets the player turn a bullet by dragging the mouse up or down once the microscope camera has
 * finished zooming, and asks the minigame to check for a match on release.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Microscope
{
    public class BulletBehaviourScript : MonoBehaviour
    {
        private float _start = -1.0f;

        private MicroscopeMinigame _minigame = null;

        public void SetMinigame(MicroscopeMinigame minigame)
        {
            _minigame = minigame;
        }

        private void OnMouseDown()
        {
            _start = Input.mousePosition.y;
        }

        private void OnMouseUp()
        {
            _start = -1.0f;

            if (_minigame != null)
                _minigame.CheckWinCondition();
        }

        private void OnMouseDrag()
        {
            // Turn speed grows with distance from the press point: dragging 200 pixels below it at
            // 60 fps turns about 3.3 degrees per frame.
            if (Camera.main.GetComponent<CameraBehaviourScript>().MaxZoomReached && _start != -1.0f)
                transform.Rotate(Time.deltaTime * (_start - Input.mousePosition.y) * Vector3.back);
        }
    }
}
