/*
 * Marks a collider's object with a ground type name and moves it onto the "Groundtype" layer when
 * Start runs.
 */
using System;

using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
	[RequireComponent(typeof(Collider))]
	[AddComponentMenu("GalsaNia/Audio/StepSound Ground Type")]
	public class StepSoundGroundSource : MonoBehaviour
	{
		public string type = "default";

		public void Start()
		{
			gameObject.layer = LayerMask.NameToLayer("Groundtype");
		}
	}
}
