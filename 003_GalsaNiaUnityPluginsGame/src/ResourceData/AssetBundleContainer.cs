using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Holds the asset bundles of one pack and looks assets up across all of them, in the order
    /// the bundles were added.
    /// </summary>
    public class AssetBundleContainer
    {
        private List<AssetBundle> _bundles = new List<AssetBundle>();

        public void AddBundle(AssetBundle bundle)
        {
            if (bundle != null && !_bundles.Contains(bundle))
                _bundles.Add(bundle);
        }

        public bool Contains(string id)
        {
            return FindBundle(id) != null;
        }

        /// <summary>
        /// The first bundle holding the id wins; null when no bundle holds it or the asset is not
        /// of type T.
        /// </summary>
        public T GetResource<T>(string id) where T : UnityEngine.Object
        {
            AssetBundle bundle = FindBundle(id);
            if (bundle == null)
                return null;
            return bundle.Load(id, typeof(T)) as T;
        }

        /// <summary>
        /// Starts an asynchronous load from the first bundle holding the id; null when none does.
        /// </summary>
        public AssetBundleRequest GetResourceAsync(string id, Type type)
        {
            AssetBundle bundle = FindBundle(id);
            if (bundle == null)
                return null;
            return bundle.LoadAsync(id, type);
        }

        /// <summary>
        /// Unloads every bundle; objects already loaded from them stay alive while referenced.
        /// </summary>
        public void Unload()
        {
            foreach (AssetBundle bundle in _bundles)
                bundle.Unload(false);
            _bundles.Clear();
        }

        private AssetBundle FindBundle(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            foreach (AssetBundle bundle in _bundles)
            {
                if (bundle.Contains(id))
                    return bundle;
            }
            return null;
        }
    }
}
