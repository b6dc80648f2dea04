/*
 * Editor asset with menu look settings: main and sub text styles, sub button textures, text and
 * border color sets that start with four entries, and ingame background blur options.
 * OnScreenTextView takes its default font, default material and label material from here.
 */
using UnityEngine;
using CatlikeCoding.TextBox;

namespace GalsaNia.UnityPlugins.Game.View.Properties
{
	public class GlobalMenuSettings : ScriptableObject
	{
		public Material DefaultTextMaterial = null;
		public CCFont DefaultTextFont = null;

		public Material LabelTextMaterial = null;
		public CCFont LabelTextFont = null;
		
		public int MainFontSize = 26;
		public float MainKerningOffset = 0;
		public int MainLineSpacing = 30;
		
		public int SubFontSize = 20;
		public float SubKerningOffset = 0;
		
		public int SubHBorder = 20;
		public int SubVBorder = 5;
		
		public Texture SubButtonLeft = null;
		public Texture SubButtonRight = null;
		
		public Color[] Colors = new Color[4];
		public Color[] BorderColors = new Color[4];

        public bool IngameBackgroundBlur = false;
        public int IngameBackgroundBlurIterations = 2;
        public float IngameBackgroundBlurSpread = 0.05f;
	}
}
