using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Util
{
    public static class GameObjectUtil
    {
        /// <summary>
        /// Hierarchy path of the object from its root, e.g. "/level/house/door".
        /// </summary>
        public static string GetGameObjectPath(GameObject obj)
        {
            string path = "/" + obj.name;
            Transform parent = obj.transform.parent;
            while (parent != null)
            {
                path = "/" + parent.name + path;
                parent = parent.parent;
            }
            return path;
        }
    }
}
