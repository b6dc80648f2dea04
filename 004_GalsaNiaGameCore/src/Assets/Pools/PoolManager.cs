using System;
using System.Collections.Generic;
using GalsaNia.Game.Core.Game;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Holds every asset pool twice, keyed by type and by pool name, plus a flat list of all assets
    /// kept in step through the pools' add, remove and clear events.
    /// </summary>
    public class PoolManager
    {
        /// <summary>
        /// Singleton Instance
        /// </summary>
        private static PoolManager instance;

        /// <summary>
        /// singleton constructor
        /// </summary>
        private PoolManager() {
            // All collections are created here once, so every method can index them without a null
            // check.
            pools = new Dictionary<Type, BaseAssetPool>();
            namedPools = new Dictionary<string, BaseAssetPool>();
            allAssets = new List<Asset>();
            idReplacements = new Dictionary<string, string>();
            listener = new Dictionary<string, Dictionary<string, List<AssetLogicListener>>>();
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static PoolManager() {
            // The static constructor runs before first use, so Instance is never null.
            instance = new PoolManager();
        }

        /// <summary>
        /// Property for singleton instance
        /// </summary>
        public static PoolManager Instance {
            get {
                return instance;
            }
        }

        /// <summary>
        /// Open PoolManager data
        /// </summary>
        public void Open() {
            // Open replaces only the listener table; pools, assets and pending id replacements
            // stay as they were.
            listener = new Dictionary<string, Dictionary<string, List<AssetLogicListener>>>();
        }

        /// <summary>
        /// selcted asset with its individual pool
        /// </summary>
        private Asset selectedAsset;

        /// <summary>
        /// various Eventhandler
        /// </summary>
        public event EventHandler SelectionChanged;
        public event EventHandler PoolCleared;
        public event AssetEventHandler AssetAdded;
        public event AssetEventHandler AssetRemoved;
        public event AssetEventHandler AssetChanged;
        public event AssetEventHandler AssetLogicChanged;

        /// <summary>
        /// Globally selected Asset
        /// </summary>
        public Asset SelectedAsset {
            get {
                return selectedAsset;
            }
            set {
                // Re-assigning the same asset does nothing, so a pool that reports its own
                // selection back cannot start an endless loop.
                if (selectedAsset != value) {
                    selectedAsset = value;

                    if (selectedAsset != null
                        && selectedAsset.Pool != null) {

                        // The pool's own selection is kept in step so both levels agree on which
                        // asset is selected.
                        selectedAsset.Pool.SelectedAsset = value;
                    }

                    FireSelectionChanged();
                }
            }
        }

        /// <summary>
        /// Fires the SelectionChanged event
        /// </summary>
        private void FireSelectionChanged() {
            if (SelectionChanged != null) {
                SelectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// fires the PoolCleared event
        /// </summary>
        private void FirePoolCleared() {
            if (PoolCleared != null) {
                PoolCleared(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// fires the AssetAdded event
        /// </summary>
        /// <param name="a"></param>
        private void FireAssetAdded(Asset a) {
            if (AssetAdded != null) {
                AssetAdded(this, new AssetEventArgs(a));
            }
        }

        /// <summary>
        /// Fires the AssetRemoved event
        /// </summary>
        /// <param name="a"></param>
        private void FireAssetRemoved(Asset a) {
            if (AssetRemoved != null) {
                AssetRemoved(this, new AssetEventArgs(a));
            }
        }

        /// <summary>
        /// fires the AssetChanged event
        /// </summary>
        /// <param name="a"></param>
        private void FireAssetChanged(Asset a) {
            if (AssetChanged != null) {
                AssetChanged(this, new AssetEventArgs(a));
            }
        }

        /// <summary>
        /// fires the AssetLogicChanged event
        /// </summary>
        /// <param name="a"></param>
        private void FireAssetLogicChanged(Asset a) {
            if (AssetLogicChanged != null) {
                AssetLogicChanged(this, new AssetEventArgs(a));
            }
        }

        /// <summary>
        /// pools ordered by creation type.
        /// </summary>
        private Dictionary<Type, BaseAssetPool> pools;

        /// <summary>
        /// ordered by asset name.
        /// </summary>
        private Dictionary<String, BaseAssetPool> namedPools;

        /// <summary>
        /// add pool to list of public assets, create direct accses to generics
        ///  and bind global events.
        /// </summary>
        /// <param name="assetPool">Pool to be added</param>
        public void AddPool(BaseAssetPool assetPool, Type type = null)
        {
            if (type == null)
                type = assetPool.GetType();

            // Dictionary.Add throws on a duplicate type or pool name, so each pool can be
            // registered only once, and only until Unload.
            pools.Add(type, assetPool);
            namedPools.Add(assetPool.Name, assetPool);

            assetPool.SelectionChanged += new AssetEventHandler(assetPool_SelectionChanged);
            // Assets already in the pool are copied into the flat list here; later additions reach
            // it only through the AssetAdded event.
            allAssets.AddRange(assetPool.GetAssets());

            assetPool.AssetAdded += assetPool_AssetAdded;
            assetPool.AssetRemoved += assetPool_AssetRemoved;
            assetPool.AssetChanged += assetPool_AssetChanged;
            assetPool.AssetLogicChanged += assetPool_AssetLogicChanged;

            assetPool.PoolCleared += assetPool_PoolCleared;
        }

        /// <summary>
        /// rebuild global list of assets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetPool_PoolCleared(object sender, System.EventArgs e) {
            // Listeners are told before the flat list is rebuilt, so a handler that reads
            // GetAssets at that moment still gets the old assets.
            FirePoolCleared();

            allAssets.Clear();

            // The flat list is rebuilt from every pool, not just the cleared one, because a single
            // clear event does not say which assets went away.
            foreach (BaseAssetPool p in pools.Values) {
                allAssets.AddRange(p.GetAssets());
            }
        }

        /// <summary>
        /// Callback for the AssetChanged event of
        /// individual pools.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetPool_AssetChanged(object sender, AssetEventArgs e) {
            FireAssetChanged(e.Asset);
        }

        /// <summary>
        /// Callback for the AssetScriptChanged event of
        /// individual pools.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetPool_AssetLogicChanged(object sender, AssetEventArgs e) {
            AssetScriptChanged(e.Asset);
        }

        /// <summary>
        /// internal implementation of asset script changed event
        /// </summary>
        /// <param name="a"></param>
        private void AssetScriptChanged(Asset a) {
            FireAssetLogicChanged(a);
        }

        /// <summary>
        /// Callback for the AssetRemoved event of
        /// individual pools.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetPool_AssetRemoved(object sender, AssetEventArgs e) {
            // The asset leaves the flat list before listeners hear of it, so a handler already
            // sees the asset as gone.
            allAssets.Remove(e.Asset);
            FireAssetRemoved(e.Asset);
        }

        /// <summary>
        /// Callback for the AssetAdded event of
        /// individual pools.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetPool_AssetAdded(object sender, AssetEventArgs e) {
            // The asset joins the flat list before listeners hear of it, so a handler can already
            // find it by id.
            allAssets.Add(e.Asset);
            FireAssetAdded(e.Asset);
        }

        /// <summary>
        /// Callback for the SelectionChanged event of
        /// individual pools.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetPool_SelectionChanged(object sender, AssetEventArgs e) {
            SelectedAsset = e.Asset;
        }

        /// <summary>
        /// Dictionary for replacement of possibly conflicting ids
        /// sugg.id ->valid id.
        /// </summary>
        private Dictionary<string, string> idReplacements;

        /// <summary>
        /// Dictionaries of listeners for AssetSignal.
        /// First level: index by asset.id. provides asset level dict
        /// Second level: index by asset property. provides whole listener list
        /// </summary>
        private Dictionary<string, Dictionary<string, List<AssetLogicListener>>> listener;

        /// <summary>
        /// sends a property-changed event to registered listeners
        /// </summary>
        /// <param name="assetId">Asset string id</param>
        /// <param name="key">property id string</param>
        /// <param name="value">changed new value</param>
        public void AssetPropertyChanged(string assetId, string key, object value) {
            // A missing asset or property simply means nobody is listening, so no exception is
            // thrown.
            if (listener.ContainsKey(assetId) && listener[assetId].ContainsKey(key)) {
                foreach (AssetLogicListener al in listener[assetId][key]) {
                    al.PropertyChanged(value);
                }
            }
        }

        /// <summary>
        /// Registers the listener for this asset.
        /// </summary>
        /// <param name="l">Listener object (for internal us ein logics)</param>
        public void RegisterAssetPropertyListener(AssetLogicListener l) {
            // The two-level table is filled lazily; each level is created the first time a
            // listener for that asset or property registers.
            if (!listener.ContainsKey(l.Asset.AssetId))
                listener.Add(
                    l.Asset.AssetId, 
                    new Dictionary<string, List<AssetLogicListener>>()
                    );

            if (!listener[l.Asset.AssetId].ContainsKey(l.Property))
                listener[l.Asset.AssetId].Add(l.Property, new List<AssetLogicListener>());

            // Registering the same listener twice still calls it only once per change.
            if (!listener[l.Asset.AssetId][l.Property].Contains(l))
                listener[l.Asset.AssetId][l.Property].Add(l);
        }

        /// <summary>
        /// Removes this listener for its asset property
        /// </summary>
        /// <param name="l"></param>
        public void RemoveAssetPropertyListener(AssetLogicListener l) {
            // Empty inner lists and dictionaries are left in place after removal.
            if (listener.ContainsKey(l.Asset.AssetId)
                && listener[l.Asset.AssetId].ContainsKey(l.Property))
                listener[l.Asset.AssetId][l.Property].Remove(l);
        }

        /// <summary>
        /// Direct accessor for pools of generic type
        /// </summary>
        /// <typeparam name="PoolType">class type of pool</typeparam>
        /// <returns>pool</returns>
        public PoolType GetPool<PoolType>() 
            where PoolType:BaseAssetPool {
            // The key is the type given to AddPool, not the type asked for here, so a pool
            // registered under another type throws KeyNotFoundException.
            return (PoolType)pools[typeof(PoolType)];
        }

        /// <summary>
        /// Accessor for pools by id extraction
        /// </summary>
        /// <param name="assetId">asset id string</param>
        /// <returns>pool</returns>
        public BaseAssetPool GetPoolByAssetId(string assetId) {
            // The pool name is the part of the id before the first underscore. For example,
            // "item_12" looks up the pool "item". An id without an underscore is used whole.
            return GetPool(assetId.Split('_')[0]);
        }

        /// <summary>
        /// Accessor for pools by plain pool id
        /// </summary>
        /// <param name="name">pool id strign</param>
        /// <returns>pool</returns>
        public BaseAssetPool GetPool(string name) {
            BaseAssetPool val = null;
            // Returns null for an unknown name instead of throwing, unlike the type-based lookups.
            namedPools.TryGetValue(name, out val);

            return val;
        }

        /// <summary>
        /// Accessor for pools by generic type
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public BaseAssetPool GetPool(Type t) {
            return pools[t];
        }

        /// <summary>
        /// managed current game state
        /// </summary>
        private GameState currentGS;

        /// <summary>
        /// Property for the member storing the current game state
        /// </summary>
        public GameState CurrentGameState {
            get {
                return currentGS;
            }
            set {
                if (value != currentGS) {
                    currentGS = value;

                    FireCurrentGsChanged();
                }
            }
        }

        /// <summary>
        /// Fires the GameStateChanged event
        /// </summary>
        private void FireCurrentGsChanged() {
            if (GameStateChanged != null) {
                GameStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Global master event for GameState changes.
        /// </summary>
        public event EventHandler GameStateChanged;

        /// <summary>
        /// get an array of all Pools
        /// </summary>
        /// <returns>array of all Pools</returns>
        public BaseAssetPool[] GetPools() {
            BaseAssetPool[] ret = new BaseAssetPool[pools.Count];
            pools.Values.CopyTo(ret,0);

            return ret;
        }

        /// <summary>
        /// GetAssets of all pools.
        /// </summary>
        /// <returns>A copy of all Assets</returns>
        public Asset[] GetAssets() {
            // Returns a copy, so callers may change pools while they iterate over the result.
            return allAssets.ToArray();
        }

        /// <summary>
        /// A coophy of all assets with logics
        /// </summary>
        /// <returns></returns>
        public Asset[] GetLogicAssets() {
            List<Asset> ret = new List<Asset>();
            foreach (BaseAssetPool p in pools.Values) {
                if(p.HasLogic)
                    ret.AddRange(p.GetAssets());
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Copy of all filterd asts
        /// </summary>
        /// <param name="filter">Filter object providin available asset types</param>
        /// <returns>A copy of all filtered assets</returns>
        public Asset[] GetFilteredAssets(AssetFilter filter) {
            return allAssets.FindAll(filter.MatchesFilter).ToArray();
        }

        /// <summary>
        /// List of public assets
        /// </summary>
        private List<Asset> allAssets;

        /// <summary>
        /// Asset accessor by complete id
        /// </summary>
        /// <param name="id">Asset id string</param>
        /// <returns>Asset</returns>
        public Asset GetAssetById(string id) {
            // A null id, an empty id and the literal "none" all mean "no asset"; "none" is the
            // default written into the XML state attributes.
            if (id == null || id == "none" || id == "")
            {
                return null;
            }

            // The pool is found from the id prefix; an unknown prefix gives null rather than an
            // exception.
            BaseAssetPool p = GetPool(id.Split('_')[0]);

            if (p == null)
            {
                return null;
            }

            return p.GetAssetById(id);
        }

        /// <summary>
        /// starts all assets runtime objects.
        /// </summary>
        /// <param name="context">Game-context for the runtime objects</param>
        /// <param name="preparator">play-context Asset preparator which deals with external files</param>
        public void StartAssets(GameContext context, IAssetPreparator preparator) {
            // Every asset is prepared before any is started, so Start can rely on external files
            // already being in place.
            Asset[] all = GetAssets();
            foreach(Asset a in all)
                preparator.PrepareAsset(a);

            // Items, characters, scenes and tasks start in that fixed order. ItemPool,
            // CharacterPool, ScenePool and TaskPool must be registered, otherwise GetPool throws.
            ItemAsset[] items = GetPool<ItemPool>().GetTypedAssets();
            foreach (ItemAsset i in items)
                i.Start(context);

            Character[] chars = GetPool<CharacterPool>().GetTypedAssets();
            foreach (Character c in chars)
                c.Start(context);

            Scene[] scenes = GetPool<ScenePool>().GetTypedAssets();
            foreach (Scene s in scenes)
                s.Start(context);

            Task[] tasks = GetPool<TaskPool>().GetTypedAssets();
            foreach (Task t in tasks)
                t.Start(context);

            // send start signal to logics
            Asset[] all2 = GetAssets();
            // "game.Started" goes out only after all runtime objects have started, so logics can
            // count on other assets already running.
            foreach (Asset a in all2) {
                AssetLogic al = a.GetLogic();
                if (al != null)
                    al.Send("game.Started", null);
            }            
        }

        /// <summary>
        /// stops the runtime objects of all items, characters, scenes and tasks.
        /// </summary>
        public void StopAssets() {
            // Stops in the same order as StartAssets, and does not send any logic signal.
            ItemAsset[] items = GetPool<ItemPool>().GetTypedAssets();
            foreach (ItemAsset i in items)
                i.Stop();

            Character[] chars = GetPool<CharacterPool>().GetTypedAssets();
            foreach (Character c in chars)
                c.Stop();

            Scene[] scenes = GetPool<ScenePool>().GetTypedAssets();
            foreach (Scene s in scenes)
                s.Stop();

            Task[] tasks = GetPool<TaskPool>().GetTypedAssets();
            foreach (Task t in tasks)
                t.Stop();
        }

        /// <summary>
        /// Something like a "reset"
        /// clears all assets and pools
        /// </summary>
        public void Unload() {
            // Cleanup
            BaseAssetPool[] pool = GetPools();
            // Each pool is cleared while it is still registered, so its PoolCleared event reaches
            // the manager and the flat list becomes empty.
            foreach (BaseAssetPool p in pool)
                p.Clear();

            // Event handlers attached in AddPool are not detached here, so a cleared pool object
            // that is added again gets them a second time.
            pools.Clear();
            namedPools.Clear();

            // Pending id replacements survive Unload.
            listener.Clear();

            currentGS = null;
        }

        /// <summary>
        /// find assets based on a list of tags
        /// </summary>
        /// <param name="tagList">Comma seperate list of tags used for name or tag based searching</param>
        /// <param name="taggedAssets">list the matching assets are added to</param>
        public void FindAssetsByTagList(string tagList, List<Asset> taggedAssets) {
            // Commas and spaces both separate tags, and empty entries are dropped. For example, "
            // a, b " gives ["a","b"].
            string[] tags = tagList.Trim().Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (Asset a in allAssets) {
                if (a.HasTags(tags))
                    taggedAssets.Add(a);
            }
        }

        /// <summary>
        /// Check all asset logics if an asset is used somewhere
        /// </summary>
        /// <param name="a">asset to be looked for</param>
        /// <returns>true, if a usage was found</returns>
        public bool IsAssetUsed(Asset a) {
            foreach (Asset asset in allAssets) {
                if (asset.UsesAsset(a))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// saves workspace where asset states are stored
        /// </summary>
        /// <param name="poolsnode">Xml node to be assigned as parent node</param>
        public void SaveWorkspace(XmlElement poolsnode) {
            // A null parent means nothing is saved, and no exception is thrown.
            if (poolsnode == null)
                return;

            foreach (BaseAssetPool pool in pools.Values) {
                // One "pool" element is written per pool, named so that LoadWorkspace can find the
                // pool again through GetPool.
                XmlElement node = poolsnode.OwnerDocument.CreateElement("pool");
                node.SetAttribute("name", pool.Name);

                pool.SaveWorkspace(node);
                poolsnode.AppendChild(node);
            }
        }

        /// <summary>
        /// load  workspace on game start
        /// </summary>
        /// <param name="poolsnode">Xml node to get workspace data for</param>
        public void LoadWorkspace(XmlNode poolsnode) {
            if (poolsnode == null)
                return;

            XmlNodeList saveNodes = poolsnode.SelectNodes("pool");

            foreach (XmlNode node in saveNodes) {
                // Entries without a name, or with the name of a pool that is not registered, are
                // skipped.
                if (node.Attributes["name"] == null)
                    continue;

                String name = node.Attributes["name"].Value;
                BaseAssetPool pool = GetPool(name);

                if (pool != null)
                    pool.LoadWorkspace(node);
            }
        }

        /// <summary>
        /// registers a suggested id to be replaced by a valid one.
        /// </summary>
        /// <param name="suggId">suggested asset id</param>
        /// <param name="validId">asset id valid in this context</param>
        public void ReplaceId(string suggId, string validId) {
            // Dictionary.Add throws if the same suggested id is registered twice before ReplaceIds
            // runs.
            idReplacements.Add(suggId, validId);
        }

        /// <summary>
        /// replaces a suggested id of an asset with a valid one.
        /// Neccessarry to avoid conflicts by having multiple project versions
        /// without spec-ids
        /// </summary>
        /// <returns>true if id has been replaced</returns>
        public bool ReplaceIds() {
            if (idReplacements.Count == 0)
                return false;

            // Every pair is applied to every asset, so the cost grows with pairs times assets.
            foreach (KeyValuePair<string, string> pair in idReplacements) {
                foreach (Asset a in allAssets) {
                    a.ReplaceId(pair.Key, pair.Value);
                }
            }

            // The table is emptied, so a second call without new entries returns false.
            idReplacements.Clear();

            return true;
        }

        /// <summary>
        /// asset accessor helper for characters and items.
        /// used internally to optimize interaction functionality of scenes.
        /// </summary>
        /// <param name="assetId">asset strign id</param>
        /// <returns>asset object</returns>
        public ItemAsset GetCharacterOrItem(string assetId) {
            // Items are checked before characters, so the item is returned when both pools answer
            // to the same id. A Character is returned through the ItemAsset type.
            ItemAsset ret = GetPool<ItemPool>().GetTypedAssetById(assetId);
            if (ret != null)
                return ret;

            Character chret = GetPool<CharacterPool>().GetTypedAssetById(assetId);
            if (chret != null)
                return chret;

            return null;
        }
    }
}
