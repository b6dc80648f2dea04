/*
 * Declares creation of a settings asset from a ScriptableObject at a given path.
 */
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
	public interface IGuiPropertiesFactory
	{
		void CreateSettingsAsset( ScriptableObject settings, String path );
	}
}
