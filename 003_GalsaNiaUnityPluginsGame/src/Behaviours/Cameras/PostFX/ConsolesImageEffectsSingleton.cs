/*
 * Builds the console effect stack by adding colour curves, low-quality fog and anti-aliasing to
 * the shared list in that order, then initialising every listed effect.
 */
using GalsaNia.UnityPlugins.Game.Behaviours.Cameras.FX;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras.PostFX
{
	/// <summary>
	/// Класс для управления эффектами камеры-стопки эффектов
	/// </summary>
	class ConsolesImageEffectsSingleton : ImageEffectsSingleton
	{
		protected override void CreateEffects()
		{
			_effects.Add(_ccFx = new ColorCurves());
			_effects.Add(_fogFx = new LowQualityFog());
			_effects.Add(_antiAliasFx = new AntiAlias());

			foreach (var effect in _effects)
				effect.Init();
		}
	}
}
