/*
 * Holds inspector settings for a music request: the music id, play mode, fade time, volume,
 * priority, and a minimum and maximum delay.
 */
using UnityEngine;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Audio;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
	[AddComponentMenu("GalsaNia/Audio/Music Request")]
	public class MusicRequest : MonoBehaviour
	{
		public string musicId;
		public MusicItem.MusicPlayMode playMode;

		public float fadeTime = 1.0f;
		public float volume = 1.0f;
		public int priority = 50;

		public float minDelay = 60f, maxDelay = 360f;
	}
}
