/*
 * Unity ScriptableObject asset holding the font sizes, kerning offsets and previous and next
 * button textures for a settings menu.
 */
using GalsaNia.UnityPlugins.Game.GUI;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent.Properties {
	public class SettingsMenuSettings : ScriptableObject {
		public int LabelFontSize = 20;

		public float LabelKerningOffset = 0.0f;

		public int SettingFontSize = 20;

		public float SettingKerningOffset = 0.0f;

		public Texture ButtonPrevious = null;

		public Texture ButtonNext = null;

	}

}
