/*
 * Adds localized strings to an asset bundle pack, loaded either from a file on disk or from a
 * "loca" text asset inside the bundles. It exposes strings, textures and typed resources from the
 * container, and each accessor returns an empty default when nothing is loaded.
 */
using System;
using System.IO;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Abstract base for data pack elements, like AudioPack or ScenePack
    /// </summary>
    public abstract class AbstractDataPack : AbstractAssetBundlePack
    {
        protected LocalizationData _loca;

        #region Bundle and Loca

        /// <summary>
        /// When the file is missing, any strings loaded earlier are kept and the method returns
        /// false.
        /// </summary>
        protected virtual bool LoadLoca(string filename)
        {
            Debug.Log("load loca at: " + filename);
            if (File.Exists(filename))
            {
                _loca = new LocalizationData(filename);
                return true;
            }
            return false;
        }

        protected virtual bool LoadLoca()
        {
            Debug.Log("load fallback loca!");
            TextAsset ta = Bundle.GetResource<TextAsset>("loca");
            if (ta != null)
            {
                // The asset's raw bytes are read through a StreamReader over a memory stream,
                // which detects a byte-order mark and otherwise reads UTF-8.
                _loca = new LocalizationData(new StreamReader(new MemoryStream(ta.bytes)));
                return true;
            }
            return false;
        }

        #endregion

        #region Accessors

        public virtual Texture2D GetTexture(string id)
        {
            if (Bundle != null)
                return Bundle.GetResource<Texture2D>(id);
            return null;
        }

        public bool HasString(string key)
        {
            if (_loca != null)
                return _loca.HasString(key);
            return false;
        }

        /// <summary>
        /// Returns a string by id
        /// </summary>
        public string GetString(string key)
        {
            if (_loca != null)
                return _loca.GetString(key);
            // With no strings loaded the result is an empty string, so HasString is needed to tell
            // that case from a stored empty value.
            return "";
        }

        public T GetResource<T>(string id) where T : UnityEngine.Object
        {
            if (Bundle != null)
                return Bundle.GetResource<T>(id);
            return null;
        }

        #endregion

    }
}
