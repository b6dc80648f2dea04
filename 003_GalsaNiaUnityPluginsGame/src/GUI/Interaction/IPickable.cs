using GalsaNia.UnityPlugins.Game.GUI;

namespace GalsaNia.UnityPlugins.Game.GUI.Interaction
{
	/// <summary>
	/// Represents a Unity GUI element that can be picked and is susceptible
	/// to the hovering paradygm.
	/// </summary>
	public interface IPickable
	{
		/// <summary>
		/// Picks the <see cref="IInteractable" />.
		/// </summary>
		void OnPick( bool picked );

		/// <summary>
		/// Determines if the <see cref="IInteractable" /> is clickable.
		/// </summary>
		bool IsClickable();

		/// <summary>
		/// Determines if the <see cref="IInteractable" /> is pickable without
		/// transitioning to a another state.
		/// </summary>
		bool IsPickable();
	}
}
