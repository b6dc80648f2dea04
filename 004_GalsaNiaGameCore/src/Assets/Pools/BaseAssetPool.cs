using System;
using System.Xml;
using System.Collections.Generic;
using System.Threading;
using System.IO;

namespace GalsaNia.Game.Core.Assets.Pools {
	public abstract class BaseAssetPool {
		#region private members
		private Asset selectedAsset;

		private AssetEventHandler assetAdded;
		private AssetEventHandler assetRemoved;
		private AssetEventHandler onSelectionChanged;
		private AssetEventHandler assetChanged;
		private AssetEventHandler assetLogicChanged;
		private EventHandler filterchanged;
		private EventHandler poolCleared;
		private EventHandler progressChanged;

		private string poolName;
		private AssetFilter filter;
		private bool filterActive;

		protected Dictionary<string, Asset> allAssets;
		#endregion

		#region events
		public event AssetEventHandler AssetAdded {
			add {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					// Each accessor retries until the compare-exchange finds the field unchanged.
					// This way concurrent subscribe and unsubscribe calls do not lose handlers, in
					// the same manner as field-like events.
					_oldDelegateHandle = assetAdded;
					_newDelegateHandle = (AssetEventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetAdded, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetAdded;
					_newDelegateHandle = (AssetEventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetAdded, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}

		public event AssetEventHandler AssetRemoved {
			add {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetRemoved;
					_newDelegateHandle = (AssetEventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetRemoved, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetRemoved;
					_newDelegateHandle = (AssetEventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetRemoved, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}

		public event AssetEventHandler SelectionChanged {
			add {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = onSelectionChanged;
					_newDelegateHandle = (AssetEventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref onSelectionChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = onSelectionChanged;
					_newDelegateHandle = (AssetEventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref onSelectionChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}
		public event AssetEventHandler AssetChanged {
			add {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetChanged;
					_newDelegateHandle = (AssetEventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetChanged;
					_newDelegateHandle = (AssetEventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}

		public event AssetEventHandler AssetLogicChanged {
			add {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetLogicChanged;
					_newDelegateHandle = (AssetEventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetLogicChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				AssetEventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = assetLogicChanged;
					_newDelegateHandle = (AssetEventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<AssetEventHandler>(ref assetLogicChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}

		public event EventHandler FilterChanged {
			add {
				EventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = filterchanged;
					_newDelegateHandle = (EventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<EventHandler>(ref filterchanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				EventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = filterchanged;
					_newDelegateHandle = (EventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<EventHandler>(ref filterchanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}

		public event EventHandler PoolCleared {
			add {
				EventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = poolCleared;
					_newDelegateHandle = (EventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<EventHandler>(ref poolCleared, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				EventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = poolCleared;
					_newDelegateHandle = (EventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<EventHandler>(ref poolCleared, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}

		public event EventHandler ProgressChanged {
			add {
				EventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = progressChanged;
					_newDelegateHandle = (EventHandler)Delegate.Combine(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<EventHandler>(ref progressChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
			remove {
				EventHandler _oldDelegateHandle, _newDelegateHandle;
				do {
					_oldDelegateHandle = progressChanged;
					_newDelegateHandle = (EventHandler)Delegate.Remove(_oldDelegateHandle, value);
				} while (Interlocked.CompareExchange<EventHandler>(ref progressChanged, _newDelegateHandle, _oldDelegateHandle) != _oldDelegateHandle);
			}
		}
		#endregion

		#region public properties
		public AssetFilter Filter {
			get { return this.filter; }
			// The handler is moved from the old filter to the new one so that a replaced filter no
			// longer raises FilterChanged. Assigning the filter does not itself raise
			// FilterChanged.
			set {
				if (this.filter != null) {
					this.filter.FilterChanged -= new EventHandler(filter_FilterChanged);
				}

				this.filter = value;

				if (this.filter != null) {
					this.filter.FilterChanged += new EventHandler(filter_FilterChanged);
				}
			}
		}

		private void filter_FilterChanged(object sender, EventArgs e) {
			FireFilterChanged();
		}

		public bool FilterActive {
			get { return this.filterActive; }
			set {
				this.filterActive = value;
				FireFilterChanged();
			}
		}

		public string Name {
			get { return this.poolName; }
		}

		public virtual bool HasLogic {
			get { return false; }
		}

		public Asset SelectedAsset {
			get { return this.selectedAsset; }
			set {
				this.selectedAsset = value;
				FireSelectionChanged(selectedAsset);
			}
		}
		#endregion

		#region event invocation
		protected void FireSelectionChanged(Asset a) {
			// The field is read twice, so a handler removed on another thread between the check
			// and the call can leave it null.
			if (onSelectionChanged != null) {
				onSelectionChanged(this, new AssetEventArgs(a));
			}
		}

		protected void FireAssetAdded(Asset a) {
			if (assetAdded != null) {
				assetAdded(this, new AssetEventArgs(a));
			}
		}

		protected void FireAssetRemoved(Asset a) {
			if (assetRemoved != null) {
				assetRemoved(this, new AssetEventArgs(a));
			}
		}

		private void FirePoolCleared() {
			if (poolCleared != null) {
				poolCleared(this, EventArgs.Empty);
			}
		}

		internal void FireAssetChanged(Asset a) {
			if (assetChanged != null) {
				assetChanged(this, new AssetEventArgs(a));
			}
		}

		public void FireAssetLogicChanged(Asset a) {
			if (assetLogicChanged != null) {
				assetLogicChanged(this, new AssetEventArgs(a));
			}
		}
		
		private void FireFilterChanged() {
			if (filterchanged != null) {
				filterchanged(this, EventArgs.Empty);
			}
		}
		#endregion

		#region constructor
		/// <summary>
		/// Base constructor
		/// </summary>
		public BaseAssetPool(string name) {
			this.poolName = name;
			this.allAssets = new Dictionary<string, Asset>();
			this.Filter = new AssetFilter();
			this.filterActive = true;
		}
		#endregion

		#region assets methods
		/// <summary>
		/// Adds an asset to the pool
		/// </summary>
		/// <param name="a">The asset to add</param>
		public void AddAsset(Asset a) {
			// The pool is assigned before the dictionary insert. If the id is a duplicate, Add
			// throws and the asset is left pointing at this pool without being in it. AddedToPool
			// runs before the event, so handlers see an asset that is already set up.
			a.Pool = this;
			this.allAssets.Add(a.Id, a);
			a.AddedToPool();
			FireAssetAdded(a);
		}

		/// <summary>
		/// Removes the given asset from the pool
		/// </summary>
		/// <param name="a">Asset to remove</param>
		public void RemoveAsset(Asset a) {
			// RemovingFromPool runs while the asset is still in the dictionary. Removing an id
			// that is not present is a silent no-op, but the event is raised anyway.
			a.RemovingFromPool();
			this.allAssets.Remove(a.Id);
			FireAssetRemoved(a);
		}

		/// <summary>
		/// Removes all assets from the pool
		/// </summary>
		public void Clear() {
			foreach (Asset a in this.allAssets.Values) {
				a.RemovingFromPool();
			}

			this.allAssets.Clear();
			FirePoolCleared();
		}

		/// <summary>
		/// Returns the asset with the given id
		/// </summary>
		/// <param name="id">Id of the asset returned</param>
		/// <returns>The asset with the given id or null</returns>
		public Asset GetAssetById(string id) {
			Asset a;
			if (this.allAssets.TryGetValue(id, out a)) {
				return a;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Returns a valid name for the asset, given a suggested name by e.g. deserializer or
		/// user input.
		/// </summary>
		/// <param name="suggestedName">The suggested name</param>
		/// <returns>The new name which will be unique in the pool</returns>
		protected string GetValidId(string suggestedName) {
			// rules for names:
			// all chars are allowed except
			// ' ' -> replaced by underscore
			// '.'
			// ':'
			// ';'
			// ','
			// '/'
			// '\'
			// '&'
			// '<'
			// '>'
			// '#'
			// '('
			// ')'
			// '{'
			// '}'
			// '['
			// ']'
			// '\''
			// '?'
			// '!'
			// '"'
			// '"'
			// '"'
			// '´'
			// '`'
			// use alternative recommended german characts as well: Äklig -> Aeklig
			// after that (only valid for european countries)
			// everything which is > 'z' is removed too

			// starts with: {poolname}_
			if (!suggestedName.StartsWith(this.poolName + "_")) {
				suggestedName = this.poolName + "_" + suggestedName;
			}

			suggestedName = suggestedName.Replace(' ', '_');
			suggestedName = suggestedName.Replace('.', '_');
			suggestedName = suggestedName.Replace(':', '_');
			suggestedName = suggestedName.Replace(';', '_');
			suggestedName = suggestedName.Replace(',', '_');
			suggestedName = suggestedName.Replace('/', '_');
			suggestedName = suggestedName.Replace('\\', '_');
			suggestedName = suggestedName.Replace('&', '_');
			suggestedName = suggestedName.Replace('<', '_');
			suggestedName = suggestedName.Replace('>', '_');
			suggestedName = suggestedName.Replace('#', '_');
			suggestedName = suggestedName.Replace('(', '_');
			suggestedName = suggestedName.Replace(')', '_');
			suggestedName = suggestedName.Replace('{', '_');
			suggestedName = suggestedName.Replace('}', '_');
			suggestedName = suggestedName.Replace('[', '_');
			suggestedName = suggestedName.Replace(']', '_');
			suggestedName = suggestedName.Replace('\'', '_');
			suggestedName = suggestedName.Replace('?', '_');
			suggestedName = suggestedName.Replace('!', '_');
			suggestedName = suggestedName.Replace('"', '_');
			suggestedName = suggestedName.Replace('“', '_');
			suggestedName = suggestedName.Replace('”', '_');
			suggestedName = suggestedName.Replace('´', '_');
			suggestedName = suggestedName.Replace('`', '_');

			// to lower
			suggestedName = suggestedName.ToLower();

			suggestedName = suggestedName.Replace("ä", "ae");
			suggestedName = suggestedName.Replace("ö", "oe");
			suggestedName = suggestedName.Replace("ü", "ue");
			suggestedName = suggestedName.Replace("ß", "ss");

			// Characters above 'z' are replaced rather than removed, so the id keeps its length.
			// This runs after ToLower, which means any uppercase letter outside ASCII that
			// lowercases above 'z' ends up as an underscore too. The loop walks the string that
			// was current when it began. Replace returns a new string, so reassigning
			// suggestedName inside the loop does not affect the iteration.
			foreach (char symbol in suggestedName) {
				if (symbol > 'z') {
					suggestedName = suggestedName.Replace(symbol, '_');
				}
			}

			// check for existence
			if (GetAssetById(suggestedName) == null) {
				return suggestedName;
			}

			// append numbers until sucess or infinity
			int i = 0;
			string s = suggestedName + i;
			while (GetAssetById(s) != null) {
				i++;
				s = suggestedName + i;
			}
			return s;
		}

		public Asset[] GetAssets() {
			Asset[] retval = new Asset[this.allAssets.Count];
			this.allAssets.Values.CopyTo(retval, 0);
			return retval;
		}

		public Asset[] GetAssetsAtPath(string path) {
			List<Asset> asset = new List<Asset>();

			foreach (Asset a in this.allAssets.Values) {
				if (a.Path == path) {
					asset.Add(a);
				}
			}

			return asset.ToArray();
		}
		#endregion

		#region virtual & abstract
		/// <summary>
		/// Should be overridden to build a new asset with default values for 
		/// this pool
		/// </summary>
		/// <returns>A new asset of the pool's type</returns>
		public virtual Asset CreateNew() {
			// The pool name is used as the suggested name.
			return CreateNew(Name);
		}

		/// <summary>
		/// Should be overridden to build a new asset with default values for 
		/// this pool
		/// </summary>
		/// <returns>A new asset of the pool's type</returns>
		public virtual Asset CreateNew(string suggestedName) {
			Asset a = BuildNewAsset(suggestedName);
			// System properties are applied only when the asset has logic.
			AssetLogic l = a.GetLogic();
			if (l != null) {
				SetSystemProperties(l.Properties);
			}
			return a;
		}

		/// <summary>
		/// Should be overridden to build a new asset with default values for 
		/// this pool
		/// </summary>
		/// <returns>A new asset of the pool's type</returns>
		protected abstract Asset BuildNewAsset(string suggestedName);

		/// <summary>
		/// Builds an asset of the pool's type from the given xml node
		/// </summary>
		protected abstract Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal);

		/// <summary>
		/// Writes the pool specific data of the asset into the given xml element
		/// </summary>
		protected abstract void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a);

		/// <summary>
		/// Should be overridden to set the systemproperties for a new asset of
		/// this pool
		/// </summary>
		public virtual void SetSystemProperties(AssetLogicPropertiesCollection properties) { }

		#endregion

		#region xml conversion
		public void SaveAssetBackup(Asset a, AbstractAssetLoader loader) {
			SaveSingleAsset(a, loader, true);
		}

		public void SaveSingleAsset(Asset a, AbstractAssetLoader loader, bool asBackup) {
			XmlDocument doc = new XmlDocument();
			XmlElement node = doc.CreateElement("asset");

			node.SetAttribute("id", a.Id);
			node.SetAttribute("name", a.Displayname);
			node.SetAttribute("path", a.Path);
			if (!string.IsNullOrEmpty(a.AssetHash)) node.SetAttribute("hash", a.AssetHash);

			// tags
			if (!string.IsNullOrEmpty(a.Tags)) {
				XmlElement tagsnode = doc.CreateElement("tags");

				foreach (string tag in a.TagList) {
					XmlElement tagnode = doc.CreateElement("tag");
					XmlText taglabel = doc.CreateTextNode(tag);

					tagnode.AppendChild(taglabel);

					tagsnode.AppendChild(tagnode);
				}

				node.AppendChild(tagsnode);
			}

			// meta
			if (a.Description != "") {
				XmlElement metanode = doc.CreateElement("meta");
				XmlElement descriptionnode = doc.CreateElement("description");
				XmlText descriptionlabel = doc.CreateTextNode(a.Description);

				descriptionnode.AppendChild(descriptionlabel);

				metanode.AppendChild(descriptionnode);

				node.AppendChild(metanode);
			}

			// The OnSave or OnSaveBackup hook runs before AssetToXml, so the asset can prepare its
			// state before the pool-specific data is written.
			if (asBackup) {
				a.OnSaveBackup(loader);
			} else {
				a.OnSave(loader);
			}

			AssetToXml(node, loader, a);

			doc.AppendChild(node);

			if (!asBackup) {
				loader.SaveAsset(doc, poolName, a.Id, "xml");
			} else {
				loader.SaveBackupAsset(doc, poolName, a.Id);
			}
		}

		public Asset RefreshSingleAsset(Asset a, AbstractAssetLoader loader, bool global) {
			// FirstChild is taken as the asset element. Anything placed before it in the file,
			// such as an XML declaration, would be read in its place.
			XmlDocument doc = loader.GetAsset(poolName, a.Id, "xml", null);
			XmlNode n = doc.FirstChild;
			Asset retAsset = AssetFromXml(n, loader, global);

			if (retAsset != null) {
				// but it to the pool and set all the fields directly from the xml node e.g. name, id etc
				if (n.Attributes["id"] != null) {
					retAsset.Id = n.Attributes["id"].Value;
				}

				if (n.Attributes["name"] != null) {
					retAsset.Displayname = n.Attributes["name"].Value;
				}

				if (n.Attributes["path"] != null) {
					retAsset.Path = n.Attributes["path"].Value;
				}

				if (n.Attributes["hash"] != null) {
					retAsset.AssetHash = n.Attributes["hash"].Value;
				}

				// tags
				XmlNodeList tagnodes = n.SelectNodes("tags/tag/text()");
				foreach (XmlNode tagnode in tagnodes) {
					retAsset.TagList.Add(tagnode.Value);
				}

				XmlNode metadescription = n.SelectSingleNode("meta/description/text()");

				if (metadescription != null) {
					retAsset.Description = metadescription.Value;
				}

				retAsset.Global = global;

				// remove the old asset, readd the new one
				allAssets.Remove(a.Id);

				AddAsset(retAsset);

				AssetLogic l = retAsset.GetLogic();
				if (l != null) {
					SetSystemProperties(l.Properties);
				}
			}

			return retAsset;
		}

		public virtual void DeleteAssetFiles(Asset a, AbstractAssetLoader baseLoader, AbstractAssetLoader globalLoader) {
			if (a.Global) {
				a.OnDeleteAssetFiles(globalLoader);
				globalLoader.DeleteAsset(poolName, a.Id, "xml");
			} else {
				a.OnDeleteAssetFiles(baseLoader);
				baseLoader.DeleteAsset(poolName, a.Id, "xml");
			}
		}

		/// <summary>
		/// Saves every asset of the pool, global assets with the global loader,
		/// all others with the base loader
		/// </summary>
		/// <param name="baseLoader">Loader for the non-global assets</param>
		/// <param name="globalLoader">Loader for the global assets</param>
		public void ToXml(AbstractAssetLoader baseLoader, AbstractAssetLoader globalLoader) {
			// The count is kept as a double so the division below yields a fraction. With 4
			// assets, progress goes 0, 0.25, 0.5, 0.75, 1, and then a final 1. An empty pool
			// reports only 0 and 1.
			double totalassets = this.allAssets.Count;
			int assetcounter = 0;
			RaiseProgressChangeEvent(0);
			foreach (Asset a in this.allAssets.Values) {
				if (a.Global) {
					SaveSingleAsset(a, globalLoader, false);
				} else {
					SaveSingleAsset(a, baseLoader, false);
				}
				RaiseProgressChangeEvent(++assetcounter / totalassets);
			}
			RaiseProgressChangeEvent(1);
		}

		public virtual void ToPackedXml(AbstractAssetLoader loader) {
			// Global assets are left out of the packed file, but they still advance the counter,
			// so progress still reaches 1. The packed element carries only id and tags; name,
			// path, hash and description are not written.
			double totalassets = this.allAssets.Count;
			int assetcounter = 0;
			RaiseProgressChangeEvent(0);
			
			// build all asset xml nodes into one big node, save it with the given loader
			// exclude all global assets
			XmlDocument doc = new XmlDocument();
			XmlElement assetpoolnode = doc.CreateElement("assetpool");

			foreach (Asset a in this.allAssets.Values) {
				if (!a.Global) {
					XmlElement anode = doc.CreateElement("asset");
					anode.SetAttribute("id", a.Id);

					// tags
					if (!string.IsNullOrEmpty(a.Tags)) {
						XmlElement tagsnode = doc.CreateElement("tags");

						foreach (string tag in a.TagList) {
							XmlElement tagnode = doc.CreateElement("tag");
							XmlText taglabel = doc.CreateTextNode(tag);

							tagnode.AppendChild(taglabel);

							tagsnode.AppendChild(tagnode);
						}

						anode.AppendChild(tagsnode);
					}

					a.OnSave(loader);
					AssetToXml(anode, loader, a);

					assetpoolnode.AppendChild(anode);
				}
				RaiseProgressChangeEvent(++assetcounter / totalassets);
			}

			doc.AppendChild(assetpoolnode);

			// The pool name is used as the file name with an empty pool folder, so the whole pool
			// goes into a single file.
			loader.SaveAsset(doc, "", poolName, "xml");
			RaiseProgressChangeEvent(1);
		}

		/// <summary>
		/// Adds the assets built from the given nodes to the current pool
		/// </summary>
		/// <param name="nodes">XmlNodes from which we build the assets from</param>
		public void FromXml(XmlNode[] nodes, AbstractAssetLoader loader, bool global) {
			// An empty array reports only 0 and 1. Any nodes handled before an exception stay in
			// the pool.
			double totalassets = nodes.Length;
			int assetcounter = 0;
			RaiseProgressChangeEvent(0);
			foreach (XmlNode node in nodes) {
				FromXml(node, loader, global);
				RaiseProgressChangeEvent(++assetcounter / totalassets);
			}
			RaiseProgressChangeEvent(1);
		}

		public void FromXml(XmlNode node, AbstractAssetLoader loader, bool global) {
			Asset a = AssetFromXml(node, loader, global);

			if (a != null) {
				// but it to the pool and set all the fields directly from the xml node e.g. name, id etc
				string id = a.Id;
				if (node.Attributes["id"] != null) {
					id = node.Attributes["id"].Value;
				}

				string actualId = GetValidId(id);

				if (node.Attributes["name"] != null) {
					a.Displayname = node.Attributes["name"].Value;
				}

				if (node.Attributes["path"] != null) {
					a.Path = node.Attributes["path"].Value;
				}

				if (node.Attributes["hash"] != null) {
					a.AssetHash = node.Attributes["hash"].Value;
				}

				// tags
				XmlNodeList tagnodes = node.SelectNodes("tags/tag/text()");
				foreach (XmlNode tagnode in tagnodes) {
					a.TagList.Add(tagnode.Value);
				}

				XmlNode metadescription = node.SelectSingleNode("meta/description/text()");

				if (metadescription != null) {
					a.Description = metadescription.Value;
				}

				a.Global = global;

				// id has to be set back, otherwise it will be overriden by the projector
				a.Id = id;
				// if the id has to be changed...
				if (actualId != id) {
					// ...the xml filename has to be changed too
					try {
						// The new file is written before the old one is deleted, so a failing save
						// leaves the old file in place.
						((XmlElement)node).SetAttribute("id", actualId);
						loader.SaveAsset(node.OwnerDocument, poolName, actualId, "xml");
						loader.DeleteAsset(poolName, id, "xml");
					} catch (Exception) { }
					PoolManager.Instance.ReplaceId(id, actualId);
					a.Id = actualId;
				}

				AddAsset(a);

				AssetLogic l = a.GetLogic();
				if (l != null) {
					SetSystemProperties(l.Properties);
				}
			}
		}

		/// <summary>
		/// Serializes/deserializes (depending on implementation in derived classes) the
		/// given CSV containing assets. Not mandatory so there is an empty implementation here.
		/// </summary>
		/// <param name="file">Reader with the CSV file</param>
		/// <returns>Flag signalling success</returns>
		public virtual bool FromCsv(TextReader file, bool global) {
			return false;
		}
		#endregion

		#region filtering
		/// <summary>
		/// Returns all assets matching the current filters, if filtering is active
		/// </summary>
		/// <returns>List of filtered assets</returns>
		public Asset[] GetFilteredAssets() {
			List<Asset> retassets = new List<Asset>();

			// When filtering is off or no filter is set, every asset is returned.
			if (this.filterActive && this.filter != null) {
				foreach (Asset a in this.allAssets.Values) {
					if (this.filter.MatchesFilter(a)) {
						retassets.Add(a);
					}
				}
				return retassets.ToArray();
			} else {
				return GetAssets();
			}
		}

		/// <summary>
		/// Returns all assets matching the given filter
		/// </summary>
		/// <param name="filter">Filter to use</param>
		/// <returns>List of filtered assets</returns>
		public Asset[] GetFilteredAssets(AssetFilter filter) {
			// A null filter falls back to the pool's own filter and to its active flag.
			if (filter == null) {
				return GetFilteredAssets();
			}

			List<Asset> retassets = new List<Asset>();

			foreach (Asset a in this.allAssets.Values) {
				if (filter.MatchesFilter(a)) {
					retassets.Add(a);
				}
			}

			return retassets.ToArray();
		}
		#endregion

		private int Comparison(Asset a, Asset b) {
			return string.Compare(a.Id, b.Id);
		}

		internal void SaveWorkspace(XmlElement poolnode) {
			if (poolnode == null) {
				return;
			}

			// filter
			poolnode.SetAttribute("filteractive", this.filterActive.ToString());
			if (this.filter != null) {
				XmlElement filternode = poolnode.OwnerDocument.CreateElement("filter");
				filternode.SetAttribute("nameFilterActive", this.filter.NameFilterActive.ToString());
				filternode.SetAttribute("nameFilter", this.filter.NameFilter);
				filternode.SetAttribute("pathFilterActive", this.filter.PathFilterActive.ToString());
				filternode.SetAttribute("pathFilter", this.filter.PathFilter);
				poolnode.AppendChild(filternode);
			}
		}

		internal void LoadWorkspace(XmlNode poolnode) {
			if (poolnode == null) {
				return;
			}

			// filter
			if (poolnode.Attributes["filteractive"] != null) {
				// bool.Parse throws on values other than "True" or "False", ignoring case. The
				// filter attributes are read without null checks, so a filter element missing any
				// of them throws.
				FilterActive = bool.Parse(poolnode.Attributes["filteractive"].Value);
			}

			XmlNode filternode = poolnode.SelectSingleNode("filter");
			if (filternode != null) {
				this.filter.NameFilterActive = bool.Parse(filternode.Attributes["nameFilterActive"].Value);
				this.filter.NameFilter = filternode.Attributes["nameFilter"].Value;
				this.filter.PathFilterActive = bool.Parse(filternode.Attributes["pathFilterActive"].Value);
				this.filter.PathFilter = filternode.Attributes["pathFilter"].Value;
			}
		}

		public override string ToString() {
			return this.poolName;
		}

		public void Globalize(Asset asset) {
			asset.Global = true;
		}

		public void Unglobalize(Asset asset) {
			asset.Global = false;
		}

		private void RaiseProgressChangeEvent(double progress) {
			if (progressChanged != null) {
				progressChanged(this, new ProgressEventArgs(progress));
			}
		}
	}
	/// <summary>
	/// This assumes every asset in allAssets is an AssetType. GetTypedAssets casts directly and
	/// throws on any other type, whereas GetTypedAssetById returns null instead.
	/// </summary>
	public abstract class GenericAssetPool<AssetType>:BaseAssetPool where AssetType:Asset {
		/// <summary>
		/// Shortcut for the current asset, typed
		/// </summary>
		public AssetType TypedSelectedAsset {
			// The cast throws if the selected asset is not an AssetType, and it returns null when
			// nothing is selected.
			get { return (AssetType)SelectedAsset; }
		}
		/// <summary>
		/// Adds a typed asset to the pool
		/// </summary>
		/// <param name="a">The typed asset to add</param>
		public void AddTypedAsset(AssetType a) {
			base.AddAsset(a);
		}
		/// <summary>
		/// Returns a typed asset with the given id, if any
		/// </summary>
		/// <param name="id">Id of the asset</param>
		/// <returns>The typed asset with the given id or null</returns>
		public AssetType GetTypedAssetById(string id) {
			// A null or empty id returns null rather than throwing as the dictionary would.
			if (string.IsNullOrEmpty(id)) {
				return null;
			}
			Asset a;
			if (allAssets.TryGetValue(id, out a)) {
				return a as AssetType;
			} else {
				return null;
			}
		}
		/// <summary>
		/// Base constructor for all generic asset pools
		/// </summary>
		/// <param name="name">Name of the pool,
		/// asset pool names MUST be unique</param>
		public GenericAssetPool(string name)
			: base(name) { }

		/// <summary>
		/// Returns a list of all typed assets in the pool
		/// </summary>
		public AssetType[] GetTypedAssets() {
			AssetType[] retassets = new AssetType[allAssets.Count];
			int index = 0;
			AssetType a;
			foreach (Asset asset in allAssets.Values) {
				a = (AssetType)asset;
				retassets[index] = a;
				index++;
			}
			return retassets;
		}

		private AssetType converter(Asset asset) {
			return (AssetType)asset;
		}
	}
}
