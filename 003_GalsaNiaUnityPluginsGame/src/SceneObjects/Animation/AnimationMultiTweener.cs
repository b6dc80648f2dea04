/*
 * Blends child animation nodes along one numeric axis. Each child sits at a Value, and the weight
 * passed down is split between the two children whose Values bracket TweenValue. All children are
 * aligned to the same playback time, and time, enabling and playing state are forwarded to them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects.Animation
{
	/// <summary>
	/// This Class can be used to blend between different Animations in a tree depending on a specific field
	/// </summary>
	public class AnimationMultiTweener : IAnimationTreeNode
	{
		public class TweenEntry
		{
			public IAnimationTreeNode Node;
			public float Value;
		}
		
		public float TweenValue = 0;
		
		protected List<TweenEntry> _tweenEntries = new List<TweenEntry>();

		public AnimationMultiTweener (UnityEngine.Animation anim) : base (anim)
		{
			
		}
		
		public TweenEntry Add(IAnimationTreeNode node, float value)
		{
			TweenEntry entry = new TweenEntry();
			entry.Node = node;
			entry.Value = value;
			
			_tweenEntries.Add(entry);
			return entry;
		}
		
		public override void ClearWeight ()
		{
			foreach (TweenEntry entry in _tweenEntries)
				entry.Node.ClearWeight();
		}

		/// <summary>
		/// Example with children at 0, 1 and 2 and TweenValue 1.25: min is 1, max is 2 and t is
		/// 0.25, so they receive 0.75 and 0.25 of parentWeight. A TweenValue equal to a child's
		/// Value gives that child all of it. A value outside the range logs an error and adds no
		/// weight. Among children with equal Values, the first added wins.
		/// </summary>
		public override void AddWeight (float parentWeight)
		{
			SyncTime();
			
			TweenEntry min = null, max = null;
			
			foreach (TweenEntry entry in _tweenEntries)
			{
				if (entry.Value <= TweenValue && (min == null || entry.Value > min.Value))
					min = entry;
				if (entry.Value >= TweenValue && (max == null || entry.Value < max.Value))
					max = entry;
			}
			
			if (min == null || max == null)
			{
				UnityEngine.Debug.LogError("Multitweener misses sufficient Animation for TweenValue " + TweenValue);
				return;
			}
			
			if (min.Value == max.Value)
			{
				max.Node.AddWeight(parentWeight);
				return;
			}

			float t = (TweenValue - min.Value) / (max.Value - min.Value);
			min.Node.AddWeight((1-t) * parentWeight);
			max.Node.AddWeight(t * parentWeight);
		}

		/// <summary>
		/// Sets every child to the latest time among them so the blended animations stay in phase.
		/// </summary>
		private void SyncTime()
		{
			float maxTime = 0;
			foreach (TweenEntry entry in _tweenEntries)
				maxTime = Math.Max(entry.Node.GetCurrentTime(), maxTime);
			foreach (TweenEntry entry in _tweenEntries)
				entry.Node.SetCurrentTime(maxTime);
		}
		public override float GetCurrentTime ()
		{
			// Reports the first child's time, which SyncTime aligns with the others.
			if (_tweenEntries.Count > 0)
				return _tweenEntries[0].Node.GetCurrentTime();
			else
				return 0;
		}
		
		public override void SetCurrentTime(float time)
		{
			foreach (TweenEntry entry in _tweenEntries)
				entry.Node.SetCurrentTime(time);
		}

		public override void SetEnabled (bool enabled)
		{
			foreach (TweenEntry entry in _tweenEntries)
				entry.Node.SetEnabled(enabled);
		}

		public override bool IsPlaying ()
		{
			foreach (TweenEntry entry in _tweenEntries)
			{
				if (entry.Node.IsPlaying())
					return true;
			}
			return false;
		}
	}
}
