/*
 * Editor asset with notebook fonts and materials, default and hover label colors, page render
 * texture settings and an ambient light color.
 */
using UnityEngine;
using CatlikeCoding.TextBox; 

using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.View.Properties
{
	public class GlobalNotebookSettings : ScriptableObject
	{
		public CCFont HeadlineFont;
		public Material HeadlineMaterial;
		public CCFont ParagraphFont;
		public Material ParagraphMaterial;

		public Color LabelDefaultColor = Color.white;
		public Color LabelHoverColor = Color.green;
		public Color PageLabelDefaultColor = Color.black;
		public Color PageLabelHoverColor = Color.blue;

		public Color AmbientLight;
		public int PageTextureDepth = 32;
		public RenderTextureFormat PageTextureFormat = RenderTextureFormat.Default;

		/// <summary>
		/// Unity calls Reset in the editor, so resetting the asset copies the scene's current
		/// ambient light.
		/// </summary>
		private void Reset()
		{
			AmbientLight = RenderSettings.ambientLight;
		}
	}
}
