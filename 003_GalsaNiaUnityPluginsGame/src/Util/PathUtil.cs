using System.IO;

namespace GalsaNia.UnityPlugins.Game.Util
{
    public static class PathUtil
    {
        /// <summary>
        /// Joins the parts with the platform's directory separator; empty or null parts are
        /// skipped, and '/' or '\' inside a part become the platform separator.
        /// </summary>
        public static string CombinePath(params string[] parts)
        {
            string result = "";
            foreach (string part in parts)
            {
                if (string.IsNullOrEmpty(part))
                    continue;
                string normalized = part.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
                result = result == "" ? normalized : Path.Combine(result, normalized);
            }
            return result;
        }
    }
}
