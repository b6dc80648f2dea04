using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Util
{
    public static class ColorUtil
    {
        /// <summary>
        /// Same colour with another alpha; the colour passed in is left unchanged.
        /// </summary>
        public static Color ChangeAlpha(this Color color, float alpha)
        {
            return new Color(color.r, color.g, color.b, alpha);
        }
    }
}
