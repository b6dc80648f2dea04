/*
 * Turns the object away from its starting orientation toward the mouse cursor each frame. It yaws
 * around world up and pitches around local left, each by its maximum angle times the eased cursor
 * offset from the screen centre.
 */
using System;

using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
	[AddComponentMenu("GalsaNia/Camera/Mouse Cursor Follow")]
	public class MouseCursorFollow : MonoBehaviour
	{
		public float maxHorizonatlRotation = 10.0f,
					 maxVerticalRotation = 0.0f;

		private Quaternion initialOrientation;

		public void Start()
		{
			initialOrientation = transform.localRotation;
		}

		public void Update()
		{
			float horizontal = GetRelativeHorizontalMousePosition();
			float vertical = GetRelativeVerticalMousePosition();

			// Starting from the saved orientation each frame keeps the rotations from building up.
			transform.localRotation = initialOrientation;

			transform.Rotate(
				Vector3.up,
				maxHorizonatlRotation * horizontal, 
				Space.World
			);

			transform.Rotate(
				Vector3.left, 
				maxVerticalRotation * vertical,
				Space.Self
			);
		}

		private float GetRelativeHorizontalMousePosition()
		{
			float halfWidth = Screen.width * 0.5f;
			float relX = Input.mousePosition.x - halfWidth;

			// The cursor offset is scaled to -1..1 across the screen; with a width of 800 and x =
			// 600, it is 200/400 = 0.5.
			return Ease(relX / halfWidth);
		}

		private float GetRelativeVerticalMousePosition()
		{
			float halfHeight = Screen.height * 0.5f;
			float relY = Input.mousePosition.y - halfHeight;

			return Ease(relY / halfHeight);
		}

		private float Ease(float v)
		{
			// sin(v*1.7) peaks near v = 0.92, so v = 0.5 gives about 0.75 and the screen edge
			// gives about 0.99.
			return (float)(System.Math.Sin(v * 1.7));
		}
	}
}
