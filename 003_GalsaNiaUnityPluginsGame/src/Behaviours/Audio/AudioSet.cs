/*
 * Plays randomly chosen clips from a weighted list one after another on the attached AudioSource,
 * with an optional random volume and an optional pause between clips. Playback starts when the
 * sound manager is handed over through SetComponent, which applies `running`, and SetEnabeld
 * starts or stops the PlayLoop coroutine by name. Each clip's volume is scaled by the manager's
 * effect volume.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
	[AddComponentMenu("GalsaNia/Audio/Sound Set")]
	[RequireComponent(typeof(AudioSource))]
	public class AudioSet : MonoBehaviour, IApplicationComponentBehaviour<SoundManager>
	{
		[Serializable]
		public class AudioSetItem
		{
			public AudioClip clip;
			/// <summary>
			/// Relative weight against the other items, not a probability.
			/// </summary>
			public float chance = 1.0f;
		}

		SoundManager _manager;
		float _initialVolume;

		public bool running = true;
		public List<AudioSetItem> items = new List<AudioSetItem>();
		public MinMaxEnabled randomVolume, replayBreak;

		private AudioClip _lastClip;

		public void Awake()
		{
			// Looping is off so that isPlaying ends after each clip and the loop can pick the next
			// one.
			audio.loop = false;
			audio.playOnAwake = false;

			_initialVolume = audio.volume;
		}

		#region IApplicationComponentBehaviour<SoundManager> Members

		public void SetComponent(SoundManager component)
		{
			_manager = component;

			SetEnabeld(running);
		}

		public void SetEnabeld(bool enabled)
		{
			if(enabled)
			{
				// With an empty list it only warns, and neither the coroutine nor `running`
				// changes.
				if(items.Count == 0)
					Debug.LogWarning("The SoundSet '" + gameObject.name + "' is empty!");
				else
				{
					StartCoroutine("PlayLoop");
					running = true;
				}
			}
			else
			{
				audio.Stop();
				StopCoroutine("PlayLoop");
				running = false;
			}
		}

		#endregion

		private IEnumerator PlayLoop()
		{
			// This reads the behaviour's own enabled flag, not the SetEnabeld argument.
			while(enabled)
			{
				_lastClip = PickClip();	

				if(randomVolume.enabeld)
					audio.volume = randomVolume.GetRandomRange() * _manager.GetEffectVolume();
				else
					audio.volume = _initialVolume * _manager.GetEffectVolume();

				audio.Stop();
				audio.clip = _lastClip;
				audio.Play();

				while(audio.isPlaying)
					yield return new WaitForEndOfFrame();

				if(replayBreak.enabeld)
					yield return new WaitForSeconds(replayBreak.GetRandomRange());
			}
		}

		private AudioClip PickClip()
		{
			if(items.Count == 1)
				return items[0].clip;

			float total = 0.0f;

			// The last clip is left out, so no clip repeats back to back; for weights A=1, B=2,
			// C=1 with B last, the total is 2 and rng below 1 picks A, otherwise C.
			foreach(var item in items)
				if(item.clip != _lastClip)
					total += item.chance;

			float rng = UnityEngine.Random.Range(0.0f, total);
			float mark = 0.0f;

			foreach(var item in items)
			{
				if(item.clip == _lastClip)
					continue;

				if(mark + item.chance > rng)
					return item.clip;

				mark += item.chance;
			}

			return null;
		}
	}
}
