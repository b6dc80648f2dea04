/*
 * Serves as the base for packs whose content comes from Unity AssetBundles. Each pack owns one
 * AssetBundleContainer, subclasses add bundle files through LoadBundle, and Unload releases them
 * through that container.
 */
using System.IO;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Abstract Base class for Packs using AssetBundles
    /// </summary>
    public abstract class AbstractAssetBundlePack
    {
        #region Bundles

        private AssetBundleContainer _bundle;
        protected AssetBundleContainer Bundle
        {
            get { return _bundle; }
        }

        public AbstractAssetBundlePack()
        {
            _bundle = new AssetBundleContainer();
        }

        /// <summary>
        /// Returns false both for a missing file, which is not logged, and for a file Unity cannot
        /// load as a bundle. A loaded bundle is named after its file path before it joins the
        /// container.
        /// </summary>
        protected bool LoadBundle(string path)
        {
            if (File.Exists(path))
            {
                AssetBundle ab = AssetBundle.CreateFromFile(path);
                if (ab != null)
                {
                    ab.name = path;
                    _bundle.AddBundle(ab);
                    Debug.Log("loaded asset bundle " + path);
                    return true;
                }
                else
                {
                    Debug.Log("error loading bundle at: " + path);
                    return false;
                }
            }
            return false;
        }

        public void Unload()
        {
            _bundle.Unload();
        }

        #endregion

    }
}
