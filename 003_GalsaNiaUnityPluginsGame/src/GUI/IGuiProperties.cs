using System.Linq;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
	/// <summary>
	/// Used to store user defined properties attached to
	/// GUIs.
	/// </summary>
	interface IGuiProperties
	{
		/// <summary>
		/// Caches the data of the represented instance
		/// in the UI component.
		/// </summary>
		void Push();

		/// <summary>
		/// Extracts the data of the represented instance
		/// from the UI component.
		/// </summary>
		void Pull();
	}
}
