using System;
using GalsaNia.UnityPlugins.Game.GUI;

namespace GalsaNia.UnityPlugins.Game.GUI.Interaction
{
	/// <summary>
	/// Represents a interactive Unity GUI element.
	/// </summary>
	public interface IInteractable : IPickable, ISelectable
	{
		/// <summary>
		/// The GUI technical name.
		/// </summary>
		String Name { get; }

		/// <summary>
		/// Whether to show tooltip if it has one available.
		/// </summary>
		bool ShowTooltip { get; set; }
	}
}
