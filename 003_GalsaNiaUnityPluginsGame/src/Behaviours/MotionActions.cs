/*
 * Declares motion completion outcomes and a handler raised when no animation is active.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	public enum MotionCompleteResult { Done, Canceled, Impossible }

	public delegate void NoActiveAnimationEventHandler( IAnimationProvider sender );
}
