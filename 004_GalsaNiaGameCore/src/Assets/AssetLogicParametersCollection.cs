using System;
using System.Collections.Generic;

using System.Xml;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Eine Auflistung und Wartung von Parameter von AssetLogic-Modulen
    /// </summary>
    public class AssetLogicParametersCollection
    {

        #region Events

        /// <summary>
        /// Tritt ein, wenn Parameter hinzugefügt oder entfernt werden
        /// </summary>
        public event EventHandler ParametersChanged;

        /// <summary>
        /// Löst das Ereignis ParametersChanged aus
        /// </summary>
        private void RaiseParametersChanged()
        {
            // The event fires on every indexer write, even when the key already held the same
            // value, and on every Remove, even for a key that was never present.
            if (ParametersChanged != null) ParametersChanged(this, new EventArgs());
        }

        #endregion

        /// <summary>
        /// Enthält Parameter zu diesem Modul
        /// </summary>
        private Dictionary<string, AssetRef> parameters;

        /// <summary>
        /// Iniitalisiert
        /// </summary>
        public AssetLogicParametersCollection()
        {
            parameters = new Dictionary<string, AssetRef>();
        }

        /// <summary>
        /// Greift auf den Parameter mit dem Schlüssel zu
        /// </summary>
        /// <param name="key">Ein bekannter Schlüssel</param>
        /// <returns>Die AssetRef des Parameters</returns>
        public AssetRef this[string key]
        {
            get
            {
                // Unknown keys give null instead of throwing, so callers cannot tell a missing key
                // from a key stored with a null reference.
                if (parameters.ContainsKey(key)) return parameters[key];
                else return null;
            }
            set
            {
                // Writing an existing key replaces it, so this setter never throws on duplicates;
                // FromXml relies on this, and a later node with the same key wins.
                if (parameters.ContainsKey(key)) parameters[key] = value;
                else parameters.Add(key, value);

                RaiseParametersChanged();
            }
        }

        /// <summary>
        /// GIbt die Werte der Liste wieder
        /// </summary>
        public IEnumerable<AssetRef> Values
        {
            get
            {
                // Iterating lazily means the dictionary must not change while a caller enumerates,
                // or the Dictionary enumerator throws.
                foreach (AssetRef a in parameters.Values)
                    yield return a;
            }
        }

        /// <summary>
        /// Gibt die Schlüssel der eingetragenen Parameter zurück
        /// </summary>
        /// <returns>Array von Schlüsselwerten</returns>
        public string[] GetKeys()
        {
            // A snapshot copy, so callers may call Remove while looping over the returned keys.
            string[] ret = new string[parameters.Keys.Count];
            parameters.Keys.CopyTo(ret, 0);
            return ret;
        }

        /// <summary>
        /// Prüft ob der angegebene Schlüssel eingetragen ist
        /// </summary>
        /// <param name="key">Ein Schlüsselwert</param>
        /// <returns>true, bei Erfolg</returns>
        public bool Contains(string key)
        {
            return parameters.ContainsKey(key);
        }

        /// <summary>
        /// Entfernt den angegebenen Schlüssel
        /// </summary>
        /// <param name="key">Ein Schlüsselwert</param>
        public void Remove(string key)
        {
            parameters.Remove(key);
            RaiseParametersChanged();
        }


        /// <summary>
        /// Laden des logikmoduls
        /// </summary>
        /// <param name="logicnode">Xmlnode des Logikmoduls</param>
        public void FromXml(XmlElement logicnode)
        {
            // Only direct child elements named "parameter" are read; nested ones are ignored.
            XmlNodeList parameternodes = logicnode.SelectNodes("parameter");

            string key;
            string datatype;

            foreach (XmlNode parameternode in parameternodes)
            {
                // Nodes missing "type" or "key" are skipped silently. Nodes with any type other
                // than "AssetRef" are skipped as well.
                if (parameternode.Attributes["type"] != null && parameternode.Attributes["key"] != null)
                {
                    key = parameternode.Attributes["key"].Value;
                    datatype = parameternode.Attributes["type"].Value;

                    if (datatype == "AssetRef")
                    {
                        // A node with type "AssetRef" but no "pool" attribute throws a
                        // NullReferenceException here, because only "assetid" is checked for
                        // presence.
                        AssetRef assetref = new AssetRef(Pools.PoolManager.Instance.GetPool(parameternode.Attributes["pool"].Value));

                        // Without "assetid" the reference keeps the "none" id set by the pool
                        // constructor.
                        if (parameternode.Attributes["assetid"] != null)
                            assetref.AssetId = parameternode.Attributes["assetid"].Value;

                        // Going through the indexer raises ParametersChanged once per loaded
                        // parameter.
                        this[key] = assetref;
                    }
                }
            }

        }


        /// <summary>
        /// SChreibt das Logikmodul in den Xml Node
        /// </summary>
        /// <param name="logicnode">Ziel im Modell</param>
        public void ToXml(System.Xml.XmlElement logicnode)
        {
            string[] propertynames = GetKeys();
            // Keys are sorted so the written XML has a stable order, independent of dictionary
            // insertion order.
            Array.Sort(propertynames);

            foreach (string key in propertynames)
            {
                XmlElement parameternode = logicnode.OwnerDocument.CreateElement("parameter");
                parameternode.SetAttribute("key", key);

                string datatype = "";

                object pobj = parameters[key];

                // A null reference is not an AssetRef, so it is written with only a key and no
                // type; FromXml then skips that node on reload.
                if (pobj is AssetRef)
                {
                    datatype = "AssetRef";
                    // Assumes Pool is set; a reference created without a pool throws here.
                    parameternode.SetAttribute("pool", ((AssetRef)pobj).Pool.Name);
                    parameternode.SetAttribute("assetid", ((AssetRef)pobj).AssetId);
                }

                if (datatype != "") parameternode.SetAttribute("type", datatype);

                logicnode.AppendChild(parameternode);
            }
        }


        /// <summary>
        /// Replaces the target's parameters with independent AssetRef copies, so later edits to
        /// either side do not affect the other. Pool objects are shared between the copies, not
        /// duplicated. The target raises one change event, and a null value in the source throws
        /// inside the AssetRef copy constructor.
        /// </summary>
        public void CopyTo(AssetLogicParametersCollection target)
        {

            target.parameters.Clear();

            foreach (KeyValuePair<string, AssetRef> kvp in this.parameters)
            {
                target.parameters.Add(kvp.Key, new AssetRef(kvp.Value));
            }

            target.RaiseParametersChanged();

        }
    }
}
