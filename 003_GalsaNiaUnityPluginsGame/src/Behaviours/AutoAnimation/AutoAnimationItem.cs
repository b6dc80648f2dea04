/*
 * Holds one animation entry: it loads its clip through a resource manager and registers the clip
 * under its name on an Animation component. It plays the clip once and reports success or
 * cancellation through a done callback. SetController must run before Load or LoadAsync, because
 * loading reads the controller's characterId and adds the clip to the stored component. Done and
 * Abort restart a wait countdown that UpdateTime ticks down before MayPlayRandomly allows the item
 * again.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation
{
  [Serializable]
  public class AutoAnimationItem
	{
		public AnimationClip animation;
		public string name;
		AnimationClip _clip;
		public float cost;

		public string Name { get { return name; } }
		public AnimationClip Clip { get { return _clip; } }
		public float Cost { get { return cost; } }

		public bool abortable = false;
		public virtual bool Abortable { get { return abortable; } }
		public bool randomPlay = false;
		public virtual bool RandomPlay { get { return randomPlay; } }
		public bool preload = false;
		public bool Preload { get { return preload; } }
		public float playChance;
		public virtual float PlayChance { get { return playChance; } }
		public float waitTime;
		public virtual float WaitTime { get { return waitTime; } }
		float _currentWaitTime;


		ApplicationActionCompleteCallback _doneCallback;

		Action<AutoAnimationItem> _loadCallback;

		AutoAnimationController _controller;
		Animation _animComp;

		private int _hash;

		bool _isLoading = false;
		bool _isPermanent = false;
		bool _isStarted = false;

		public bool IsLoaded { get { return _clip != null; } }
		public bool IsLoading { get { return _isLoading; } }
		/// <summary>
		/// Either the serialized preload flag or a SetPermanent call makes the item permanent;
		/// nothing here clears _isPermanent.
		/// </summary>
		public bool IsPermanent { get { return preload || _isPermanent; } }
		public bool IsStarted { get { return _isStarted; } }

		public void SetController(AutoAnimationController controller, Animation animComp)
		{
			_controller = controller;
			_animComp = animComp;
			_isStarted = false;
			_isLoading = false;
			// GetHashCode returns this value, so it stays 0 until SetController has run.
			_hash = string.Concat(controller, "#", name).GetHashCode();
		}

		public void SetDoneCallback(ApplicationActionCompleteCallback doneCallback)
		{
			_doneCallback = doneCallback;
		}

		public void SetPermanent()
		{
			_isPermanent = true;
		}

		public bool Load(ResourceManager mgr)
		{
			if (!IsLoaded && !IsLoading)
			{
				// Returns false when the clip is already loaded, still loading, or the manager
				// returns null.
				var c = mgr.LoadAnimation(_controller.characterId, name);
				if (c != null)
				{
					OnAnimationLoaded(c);
					return true;
				}
			}

			return false;
		}

		public bool LoadAsync(ResourceManager mgr, Action<AutoAnimationItem> onLoadComplete = null)
		{
			if (!IsLoaded && !IsLoading)
			{
				// Set before the request, so repeated calls return false until OnAnimationLoaded
				// clears it.
				_isLoading = true;
				// A null argument keeps any callback stored by an earlier call.
				if (onLoadComplete != null)
					_loadCallback = onLoadComplete;
				return mgr.LoadAnimationAsync(_controller.characterId, name, OnAnimationLoaded);
			}
			return false;
		}

		void OnAnimationLoaded(AnimationClip clip)
		{
			_clip = clip;
			_isLoading = false;

			// Start and Update index the component by Name, so the clip must be added under that
			// key.
			_animComp.AddClip(clip, name);

			if (_loadCallback != null)
			{
				_loadCallback(this);
				// Cleared after the call, so each callback runs at most once.
				_loadCallback = null;
			}
		}

		public void Unload(ResourceManager mgr)
		{
			if (IsLoaded)
			{
				mgr.UnloadResource(_clip);
				_animComp.RemoveClip(_clip);
				// Makes IsLoaded false, so a later Load or LoadAsync fetches the clip again.
				_clip = null;
			}
		}

		public void Start(Animation animationComponent, float fadeTime = 0.0f)
		{
			// ClampForever holds the last frame, so normalizedTime can reach 1 and Update can
			// report the end.
			animationComponent[Name].wrapMode = WrapMode.ClampForever;
			animationComponent[Name].normalizedTime = 0.0f;
      if (fadeTime > 0.0f)
        animationComponent.CrossFade(Name, fadeTime);
      else
        animationComponent.Play(Name);
			
			_isStarted = true;
		}

		public bool Update(Animation animationComponent)
		{
			// True while playing; for a 2-second clip, it turns false once 2 seconds have passed.
			return animationComponent[Name].normalizedTime < 1.0f;
		}

		public void UpdateTime(float deltaTime)
		{
			// With a waitTime of 3 and a deltaTime of 0.5, six ticks bring the countdown to zero.
			if (_currentWaitTime > 0)
				_currentWaitTime -= deltaTime;
		}

		public void Abort()
		{
			if (_doneCallback != null)
			{
				Debug.LogWarning("animation '" + Name + "' aborted!");
				_doneCallback(ApplicationActionResult.Canceled);
			}
			_currentWaitTime = WaitTime;
			_isStarted = false;
		}

		public void Done()
		{
			if (_doneCallback != null)
				_doneCallback(ApplicationActionResult.Success);
			_currentWaitTime = WaitTime;
			_isStarted = false;
		}

		/// <summary>
		/// Copies only behaviour settings; the name, clip, cost and preload flag stay unchanged.
		/// </summary>
		internal virtual void ApplySettings(AutoAnimationItem autoAnimationItem)
		{
			abortable = autoAnimationItem.abortable;
			randomPlay = autoAnimationItem.randomPlay;
			playChance = autoAnimationItem.playChance;
			waitTime = autoAnimationItem.waitTime;
		}

		internal bool MayPlayRandomly()
		{
			if (!RandomPlay) return false;
			// The countdown starts at 0, so a random-play item is eligible at once.
			if (_currentWaitTime > 0f) return false;
			return true;
		}

		public override int GetHashCode()
		{
			return _hash;
		}
	}
}
