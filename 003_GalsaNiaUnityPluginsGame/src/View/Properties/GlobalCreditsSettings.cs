/*
 * Editor asset with the material, font and size of the three credits text styles; sizes default to
 * 40 for titles, 30 for functions and 20 for names.
 */
using UnityEngine;
using CatlikeCoding.TextBox;

namespace GalsaNia.UnityPlugins.Game.View.Properties
{ 
	public class GlobalCreditsSettings : ScriptableObject
	{
		public Material TitleTextMaterial = null;
		public CCFont TitleTextFont = null;

		public Material FunctionTextMaterial = null;
		public CCFont FunctionTextFont = null;
		
		public Material NameTextMaterial = null;
		public CCFont NameTextFont = null;
		
		public int TitleFontSize = 40;
		public int FunctionFontSize = 30;
		public int NameFontSize = 20;
	}
}
