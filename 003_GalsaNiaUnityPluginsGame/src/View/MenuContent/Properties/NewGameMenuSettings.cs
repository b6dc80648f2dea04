using UnityEngine;
using CatlikeCoding.TextBox;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent.Properties {
	/// <summary>
	/// Values are edited as a Unity asset; the defaults here apply only to newly created assets.
	/// </summary>
	public class NewGameMenuSettings : ScriptableObject {

		/// <summary>
		/// Specifies the used text material.
		/// </summary>
		public Material TextMaterial = null;

		/// <summary>
		/// Specifies the used bitmap font.
		/// </summary>
		public CCFont TextFont = null;

		/// <summary>
		/// The width of a menu item.
		/// </summary>
		public int itemWidth = 196;

		/// <summary>
		/// The height of a menu item.
		/// </summary>
		public int itemHeight = 320;

		/// <summary>
		/// The padding between the menu items.
		/// </summary>
		public int itemPadding = 4;

		/// <summary>
		/// Font size of the item text.
		/// </summary>
		public int fontSize = 20;

	}

}
