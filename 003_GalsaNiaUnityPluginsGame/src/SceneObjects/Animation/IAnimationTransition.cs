/*
 * Base for tree nodes that bridge two states: AnimationQueue asks whether a transition is
 * possible, begins it with the outgoing node, polls for completion and ends it with the incoming
 * node.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects.Animation
{
	public abstract class IAnimationTransition : IAnimationTreeNode
	{
		public abstract bool IsTransitionPossible(IAnimationTreeNode current);
		public abstract bool IsTransitionComplete();
		public abstract void BeginTransition(IAnimationTreeNode current);
		public abstract void EndTransition(IAnimationTreeNode next);
		
		public IAnimationTransition(UnityEngine.Animation anim) : base (anim)
		{
		}
	}
}
