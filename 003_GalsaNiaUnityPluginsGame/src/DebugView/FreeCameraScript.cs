/*
 * Debug fly camera: it records its local pose in Awake so Reset can restore it, and each frame
 * while the Camera is enabled it moves from axes 1 and 2 and turns from axes 4 and 5, scaled by
 * frame time.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	[AddComponentMenu("GalsaNia/Debug/Free Camera")]
	[RequireComponent(typeof(Camera))]
	public class FreeCameraScript : MonoBehaviour 
	{
		public float speed = 5f;
		public float sensistivity = 45f;
		
		private Vector3 startPosition;
		private Quaternion startOrientation;
		/// <summary>
		/// Unity can call Reset in the editor before Awake has run; this flag stops it from
		/// applying an uncaptured pose.
		/// </summary>
		private bool startCaptured;
		
		public void Awake() 
		{
			startPosition = transform.localPosition;
			startOrientation = transform.localRotation;
			startCaptured = true;
		}
		
		public void Reset() 
		{ 
			if (!startCaptured)
				return;
			transform.localPosition = startPosition;
			transform.localRotation = startOrientation;
		}
		
		public void Update() 
		{
			if (camera.enabled)
			{
				Vector3 movement = new Vector3(Input.GetAxis("Axis 1"), 0, Input.GetAxis("Axis 2"));
				
				// move forward backwards
				movement *= Time.deltaTime * speed;
				transform.Translate(movement, Space.Self); // movement relative to DTV
				
				// look around
				transform.Rotate(new Vector3(0, 1, 0), Input.GetAxis("Axis 4") * Time.deltaTime * sensistivity, Space.World);
				transform.Rotate(new Vector3(-1, 0, 0), Input.GetAxis("Axis 5") * Time.deltaTime * sensistivity, Space.Self);
			}
		}
	}
}
