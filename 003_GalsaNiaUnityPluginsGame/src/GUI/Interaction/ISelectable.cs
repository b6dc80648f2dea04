using GalsaNia.UnityPlugins.Game.GUI;

namespace GalsaNia.UnityPlugins.Game.GUI.Interaction
{
	/// <summary>
	/// Represents a Unity GUI element that can be selected.
	/// </summary>
	public interface ISelectable
	{
		/// <summary>
		/// Chooses the GUI element.
		/// </summary>
		void OnSelect( bool selected );
	}
}
