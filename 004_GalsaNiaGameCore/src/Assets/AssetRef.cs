using GalsaNia.Game.Core.Assets.Pools;

using System.ComponentModel;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Referenz auf ein Asset
    /// </summary>
    ///
    /// <remarks>
    /// Verweis auf ein anderes Asset mit den Basisinformationen whr POol und Id
    /// </remarks>
    public class AssetRef
    {
        /// <summary>
        /// Der Pool des Assets
        /// </summary>
        private BaseAssetPool pool;
        /// <summary>
        /// Der Pool des Assets
        /// </summary>
        public BaseAssetPool Pool
        {
            get { return pool; }
            set { pool = value; }
        }

        /// <summary>
        /// Id des Assets
        /// </summary>
        private string assetId;
        /// <summary>
        /// Id des Assets
        /// </summary>
        [Browsable(false)]
        public string AssetId
        {
            get { return assetId; }
            set { assetId = value; }
        }


        /// <summary>
        /// Liefert das Asset
        /// </summary>
        public Asset ReferencedAsset
        {
            get
            {
                // Without a pool there is nothing to look up, so the result is null whatever the
                // id is.
                if (pool == null) return null;
                return pool.GetAssetById(assetId);
            }
            set
            {
                // Assigning null resets only the id to "none" and keeps the old pool, so the pool
                // setting stays usable for a later id.
                if (value != null)
                {
                    assetId = value.Id;
                    pool = value.Pool;
                }
                else
                {
                    // "none" is the id every constructor here uses for an empty reference.
                    assetId = "none";
                }
            }
        }

        /// <summary>
        /// Initialisiert ohne alles
        /// </summary>
        public AssetRef()
        {
            pool = null;
            AssetId = "none";
        }

        /// <summary>
        /// Initialisiert die AssetRef von einer anderen Ref
        /// </summary>
        /// <param name="orig">Die Ursprungsref</param>
        public AssetRef(AssetRef orig)
        {
            // A shallow copy: both references share the same pool object. A null orig throws.
            pool = orig.pool;
            assetId = orig.assetId;
        }

        /// <summary>
        /// Initialisiert ein Objekt mit einem Asset
        /// </summary>
        /// <param name="a">ein Asset</param>
        public AssetRef(Asset a)
            : this()
        {
            // A null asset leaves the empty state from the default constructor: no pool and id
            // "none".
            if (a != null)
            {
                pool = a.Pool;
                AssetId = a.Id;
            }
        }

        /// <summary>
        /// Initialisiert mit einem Pool
        /// </summary>
        /// <param name="assetPool">Ein Pool</param>
        public AssetRef(BaseAssetPool assetPool)
        {
            pool = assetPool;
            AssetId = "none";
        }

        /// <summary>
        /// Gibt die AssetId als Darstellung wieder
        /// </summary>
        /// <returns>Anzeigebedingte Repräsentation</returns>
        public override string ToString()
        {
            // This triggers a pool lookup on every call; the display name is shown when the asset
            // resolves, otherwise the raw id such as "none".
            Asset a = ReferencedAsset;
            if (a != null) return a.Displayname;
            else return AssetId;
        }
    }
}
