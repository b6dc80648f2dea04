using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Util
{
    /// <summary>
    /// One-shot easing functions for callers that track the progress themselves.
    /// </summary>
    public static class StaticEase
    {
        /// <summary>
        /// Sine ease-in-out from start to end; progress is clamped to [0, 1], so 0.5 gives the
        /// midpoint and values past 1 give end.
        /// </summary>
        public static float EaseSin(float start, float end, float progress)
        {
            return EaseUtil.Ease(EaseUtil.EaseType.Sin, start, end, progress);
        }
    }
}
