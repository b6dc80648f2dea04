/*
 * Moves its object along its own axes while arrow or page keys are held, at one unit per second on
 * each axis.
 */
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Debug
{
	[AddComponentMenu("GalsaNia/Debug/Object Mover")]
	public class KeyMoveObject : UnityEngine.MonoBehaviour
	{
		public void Update ()
		{
			var direction = new Vector3(0f, 0f, 0f);

			if (Input.GetKey (KeyCode.UpArrow)) {
				direction.x += 1;
			}
			if (Input.GetKey (KeyCode.DownArrow)) {
				direction.x += -1;
			}
			if (Input.GetKey (KeyCode.LeftArrow)) {
				direction.z += 1;
			}
			if (Input.GetKey (KeyCode.RightArrow)) {
				direction.z += -1;
			}

			if (Input.GetKey (KeyCode.PageUp)) {
				direction.y += 1;
			}
			if (Input.GetKey (KeyCode.PageDown)) {
				direction.y += -1;
			}
			
			// Scaling by frame time keeps the speed steady, so at 0.02 seconds a frame each held
			// key moves 0.02 units; two keys at once give a diagonal of about 1.41 units per
			// second.
			direction *= Time.deltaTime;
			
			transform.Translate(direction);
		}
	}
}
