/*
 * Asset that holds separate footstep clip lists for the left and right foot.
 */
using System.Collections.Generic;

using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
	public class StepSoundSet : ScriptableObject
	{
		public List<AudioClip> leftSounds;

		public List<AudioClip> rightSounds;
	}
}
