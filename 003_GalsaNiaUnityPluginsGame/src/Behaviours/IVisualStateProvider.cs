/*
 * Declares an object whose named visual state can be set, listed, and observed through a change
 * event.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	public delegate void VisualStateChangedEventHandler( IVisualStateProvider sender, string newState );

	public interface IVisualStateProvider
	{
		void SetVisualState( string name, bool force = false, ApplicationActionCompleteCallback onComplete = null );

		string[] GetVisualStatesInfo();

		event VisualStateChangedEventHandler VisualStateChanged;
	}
}
