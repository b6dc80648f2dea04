using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX
{
	/// <summary>
	/// Особенности рендерера, необходимые для реализации эффекта
	/// Данные так-же используются для оптимизации потребления ресурсов.
	/// </summary>
	public class ImageEffectRequirement
	{
		public bool Depth;
		public bool Normal;
		public bool HDR;
		public bool BasicFog;

		/// <summary>
		/// Merges another effect's needs by OR, so a feature stays required once any effect asks
		/// for it; nothing is ever cleared here.
		/// </summary>
		public void Combine(ImageEffectRequirement other)
		{
			Depth |= other.Depth;
			Normal |= other.Normal;
			BasicFog |= other.BasicFog;
			HDR |= other.HDR;
		}
	}
}
