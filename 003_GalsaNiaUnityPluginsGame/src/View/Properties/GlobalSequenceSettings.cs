/*
 * Editor asset with the font, material and size that SequenceView uses for its spoken text lines.
 */
using UnityEngine;
using CatlikeCoding.TextBox;

namespace GalsaNia.UnityPlugins.Game.View.Properties
{ 
	public class GlobalSequenceSettings : ScriptableObject
	{
		public Material DefaultTextMaterial = null;
		public CCFont DefaultTextFont = null;
		public int FontSize = 24;
	}
}
