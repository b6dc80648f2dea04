using System;
using System.Collections.Generic;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Base class of every asset a pool holds: id, names, path, tags and the hooks the pool
    /// calls while adding, saving and removing the asset.
    /// </summary>
    public abstract class Asset
    {
        private string id;
        private string displayname;
        private string description;
        private string path;
        private string assetHash;
        private bool global;
        private BaseAssetPool pool;
        private List<string> tagList;

        public Asset()
        {
            id = "";
            displayname = "";
            description = "";
            path = "";
            tagList = new List<string>();
        }

        /// <summary>
        /// Unique id of the asset, prefixed with the name of its pool
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Name of the asset shown in tools and logs
        /// </summary>
        public string Displayname
        {
            get { return displayname; }
            set { displayname = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Folder path of the asset inside its pool, e.g. "scenes\a01"
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string AssetHash
        {
            get { return assetHash; }
            set { assetHash = value; }
        }

        /// <summary>
        /// Global assets are shared by all chapters and saved with the global loader
        /// </summary>
        public bool Global
        {
            get { return global; }
            set { global = value; }
        }

        /// <summary>
        /// The pool holding the asset, set by the pool when the asset is added
        /// </summary>
        public BaseAssetPool Pool
        {
            get { return pool; }
            set { pool = value; }
        }

        public List<string> TagList
        {
            get { return tagList; }
        }

        /// <summary>
        /// The tags as one comma separated string
        /// </summary>
        public string Tags
        {
            get { return string.Join(",", tagList.ToArray()); }
        }

        /// <summary>
        /// True if every given tag is one of the asset's tags or part of its name
        /// </summary>
        public bool HasTags(string[] tags)
        {
            foreach (string tag in tags)
            {
                string lower = tag.ToLower();
                bool found = displayname != null && displayname.ToLower().Contains(lower);

                foreach (string t in tagList)
                {
                    if (t.ToLower() == lower)
                        found = true;
                }

                if (!found)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Logic of the asset, null for assets without one
        /// </summary>
        public virtual AssetLogic GetLogic()
        {
            return null;
        }

        /// <summary>
        /// Replaces a referenced asset id by another
        /// </summary>
        public virtual void ReplaceId(string oldId, string newId)
        {
            AssetLogic l = GetLogic();
            if (l != null)
                l.ReplaceId(oldId, newId);
        }

        /// <summary>
        /// True if the asset references the given asset
        /// </summary>
        public virtual bool UsesAsset(Asset a)
        {
            return false;
        }

        public virtual string GetInfotext()
        {
            return description;
        }

        /// <summary>
        /// True if the other asset is of the same kind and carries the same name
        /// </summary>
        public virtual bool IsDuplicateOf(Asset otherAsset)
        {
            if (otherAsset == null || otherAsset == this)
                return false;

            return otherAsset.GetType() == GetType() && otherAsset.Displayname == Displayname;
        }

        public virtual void OnSave(AbstractAssetLoader loader) { }

        public virtual void OnSaveBackup(AbstractAssetLoader loader) { }

        public virtual void OnDeleteAssetFiles(AbstractAssetLoader loader) { }

        /// <summary>
        /// Called by the pool after the asset has been added
        /// </summary>
        public virtual void AddedToPool() { }

        /// <summary>
        /// Called by the pool before the asset is removed
        /// </summary>
        public virtual void RemovingFromPool()
        {
            pool = null;
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(displayname))
                return displayname;
            return id;
        }
    }
}
