/*
 * Editor asset with dialog text settings: font, material, size, kerning, line spacing, margin, and
 * text and border color lists.
 */
using UnityEngine;
using CatlikeCoding.TextBox;
 
namespace GalsaNia.UnityPlugins.Game.View.Properties
{
	public class GlobalDialogSettings : ScriptableObject
	{
		public Material DefaultTextMaterial = null;
		public CCFont DefaultTextFont = null;
		
		public int FontSize = 24;
		public float KerningOffset = 0;
		 
		public int LineSpacing = 30;

		public int Margin = 50;
		
		public Color[] Colors = null;
		public Color[] BorderColors = null;
	}
}
