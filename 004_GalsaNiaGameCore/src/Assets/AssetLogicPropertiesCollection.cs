using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using System.Xml;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Eine Liste von Assetproperties
    /// </summary>
    ///
    /// <remarks>
    /// Management der Property Liste
    /// </remarks>
    public class AssetLogicPropertiesCollection
    {

        #region Events

        /// <summary>
        /// Tritt ein, wenn Properies hinzu oder wegkommen
        /// </summary>
        public event EventHandler PropertiesChanged;

        /// <summary>
        /// Löst das Ereignis PropertiesChanged aus
        /// </summary>
        private void RaiseProperiesChanged()
        {
            // With no subscribers this does nothing; handlers run synchronously on the caller's
            // thread.
            if (PropertiesChanged != null) PropertiesChanged(this, new EventArgs());
        }
        #endregion

        /// <summary>
        /// Hält alle Systemproperties
        /// </summary>
        private Dictionary<string, AssetPropertyItem> systemProperties;



        /// <summary>
        /// Hält alle Customproperties
        /// </summary>
        private Dictionary<string, AssetPropertyItem> customProperties;

        /// <summary>
        /// Hält alle geänderten Properties
        /// </summary>
        private Dictionary<string, AssetPropertyItem> changedProperties;
        

        /// <summary>
        /// Das dazugehörige Logikmodul
        /// </summary>
        private AssetLogic owner;

        /// <summary>
        /// Erstellt eine neue Assetproperty Liste
        /// </summary>
        /// <param name="owner">Das Logikmodul</param>
        public AssetLogicPropertiesCollection(AssetLogic owner)
        {

            this.owner = owner; //Logikmodul

            systemProperties = new Dictionary<string, AssetPropertyItem>(); //Erstellt Systemliste
            customProperties = new Dictionary<string, AssetPropertyItem>(); //Eregänzte Eigenschafteb
            changedProperties = new Dictionary<string, AssetPropertyItem>();

        }

        /// <summary>
        /// Fügt der Liste eine Customproperty hinzu
        /// </summary>
        /// <param name="datatype">Datatyp als Enum</param>
        /// <param name="key">Schlüssel</param>
        /// <param name="value">Wert</param>
        public void AddProperty(AssetPropertyDatatype datatype, string key, object value)
        {
            // Adding a key that already exists is ignored without an event, so the first value
            // wins; use SetPropertyValue to change it.
            if (!customProperties.ContainsKey(key)) //Key fehlt noch
            {
                customProperties.Add(key, new AssetPropertyItem(datatype, key, value));
                
                RaiseProperiesChanged();
            }
        }

        /// <summary>
        /// Fügt der Liste eine Systemproperty hinzu
        /// </summary>
        /// <param name="datatype">Datatyp als Enum</param>
        /// <param name="key">Schlüssel</param>
        /// <param name="value">Wert</param>
        public void AddSystemProperty(AssetPropertyDatatype datatype, string key, object value)
        {
            if (!systemProperties.ContainsKey(key)) //Key fehlt noch
            {
                systemProperties.Add(key, new AssetPropertyItem(datatype, key, value));

                RaiseProperiesChanged();
            }
        }



        /// <summary>
        /// Gibt eine Auflsitung aller Schlüssel wieder
        /// </summary>
        /// <returns>Array von Schlüsseln</returns>
        public string[] GetKeys()
        {
            // System keys come first. A key present in both dictionaries appears twice, because
            // each dictionary rejects duplicates only within itself.
            List<string> keys = new List<string>(); //neue Liste

            keys.AddRange(systemProperties.Keys); //System einfürgen
            keys.AddRange(customProperties.Keys); //Eigenschaften einfürgen

            return keys.ToArray(); //Auflistung als Array zürückgeben
        }

        /// <summary>
        /// Prüft ob der Schlüssel in der liste enthalten ist
        /// </summary>
        /// <param name="key">Ein String</param>
        /// <returns>true bei Erfolg</returns>
        public bool HasProperty(string key)
        {
            if (systemProperties.ContainsKey(key)) return true;
            else if (customProperties.ContainsKey(key)) return true;
            else return false;
        }

        /// <summary>
        /// Gibt eine Eigenschaft der Liste wieder
        /// </summary>
        /// <param name="key">Ein String als Schlüssel</param>
        /// <returns>Eigenschaftselement</returns>
        public AssetPropertyItem GetProperty(string key)
        {
            // System properties shadow custom ones with the same key. An unknown key throws, so
            // check Contains first when the key may be missing.
            if (systemProperties.ContainsKey(key)) return systemProperties[key];
            else if (customProperties.ContainsKey(key)) return customProperties[key];
            else throw new Exception(string.Format("Property '{0}' of Asset '{1}' is unknown!", key,owner.ControlledAsset.Id));
        }

        /// <summary>
        /// GIbt true zurück, wenn die Eigenschaft vorhanden ist
        /// </summary>
        /// <param name="key">Schlüssel</param>
        /// <returns>true, wenn Liste Eigenschaft enthält</returns>
        public bool Contains(string key)
        {
            return systemProperties.ContainsKey(key) || customProperties.ContainsKey(key);
        }

        /// <summary>
        /// Prüft ob die Eigenschaft zu den Systemeigenschaften gehört
        /// </summary>
        /// <param name="key">Schlüssel</param>
        /// <returns>true, walls zutreffend</returns>
        public bool IsSystemProperty(string key)
        {
            return systemProperties.ContainsKey(key);
        }




        /// <summary>
        /// Gibt den Wert einer Eigenschaft wieder (kann geändeter Wert sein)
        /// </summary>
        /// <param name="key">Schlüssel</param>
        /// <returns>Unformatierten Wert</returns>
        public object GetPropertyValue(string key)
        {

            // An override set by SetPropertyValue takes precedence over the stored default until
            // Reset clears it.
            if (changedProperties.ContainsKey(key)) return changedProperties[key].Value; //Änderung zurückgeben

            return GetProperty(key).Value; //Wenn nicht gefunden wird sie aus der normalen Liste gesucht
        }


        /// <summary>
        /// Gibt den Typ der Eigenschaft aus
        /// </summary>
        /// <param name="key">Schlüssel</param>
        /// <returns>Datatype con klasse System</returns>
        public Type GetPropertyType(string key)
        {
            AssetPropertyItem p = GetProperty(key); //Je nach Element 

            return AssetPropertyItem.GetType(p.Datatype); //Typ laden

        }

        /// <summary>
        /// Ändert den Wert einer Eigenschaft
        /// </summary>
        /// <param name="key">Schlüssel</param>
        /// <param name="value">Wert</param>
        public void SetPropertyValue(string key, object value)
        {
            // The first change stores a copy, so the default item in the system or custom list
            // stays untouched and Reset can restore it. The key must already exist, or GetProperty
            // throws.
            if (!changedProperties.ContainsKey(key)) // Eigenschaft wurde noch nicht verändert (auch Kopieren, sonst wird Standardwert geändert)
            {
                AssetPropertyItem p = GetProperty(key);
                changedProperties.Add(key, p.Copy());
            }

            // SetValue is applied to the copy only. Changes raise no PropertiesChanged event,
            // because the set of keys is unchanged.
            changedProperties[key].SetValue(value);

        }

        /// <summary>
        /// Drops all overrides, so every value reads its default again. No event is raised.
        /// </summary>
        public void Reset()
        {
            changedProperties.Clear();
        }

        /// <summary>
        /// Lässt die Liste aus einem Xmlknoten erstellen
        /// </summary>
        /// <param name="logicnode">Xmlnode</param>
        public void FromXml(XmlElement logicnode)
        {
            XmlNodeList propertynodes = logicnode.SelectNodes("property");



            // Casting to XmlElement is sound because SelectNodes by element name returns only
            // elements.
            foreach (XmlElement propertynode in propertynodes)
            {
                // A missing "datatype" attribute is passed as an empty string to StringToDatatype,
                // since GetAttribute returns "" when the attribute is absent.
                if (propertynode.Attributes["key"] != null && propertynode.Attributes["value"] != null)
                {
                    AssetPropertyDatatype datatype = AssetPropertyItem.StringToDatatype(propertynode.GetAttribute("datatype"));
                    string key = propertynode.GetAttribute("key");
                    object obj = AssetPropertyItem.Parse(datatype, propertynode.GetAttribute("value"));

                    // Add throws on a duplicate key, either from repeated XML nodes or from a key
                    // already present, so load into a collection that is empty. The event is
                    // raised once per property.
                    customProperties.Add(key, new AssetPropertyItem(datatype, key, obj));
                    RaiseProperiesChanged();
                }
            }

        }

        /// <summary>
        /// Schreibt die Liste auf einen Xmlnode
        /// </summary>
        /// <param name="logicnode">Xmlnode der Liste</param>
        public void ToXml(System.Xml.XmlElement logicnode)
        {

            // Only custom properties with their defaults are written; system properties and
            // unsaved overrides are not persisted.
            foreach (AssetPropertyItem prop in customProperties.Values)
            {
                XmlElement propertynode = logicnode.OwnerDocument.CreateElement("property");
                propertynode.SetAttribute("datatype", AssetPropertyItem.DatatypeToString(prop.Datatype));
                propertynode.SetAttribute("key", prop.Key);
                // Values round-trip only if Parse accepts the written form for that datatype.
                propertynode.SetAttribute("value", Convert.ToString(prop.Value, CultureInfo.InvariantCulture));
                logicnode.AppendChild(propertynode);
            }
        }

        /// <summary>
        /// Only custom properties can be removed; system keys and overrides stay, and an absent key
        /// raises no event.
        /// </summary>
        public void Remove(string key)
        {
            if (customProperties.ContainsKey(key))
            {
                customProperties.Remove(key);
                RaiseProperiesChanged();
            }
        }


        /// <summary>
        /// Kopiert die Liste nach
        /// </summary>
        public void CopyTo(AssetLogicPropertiesCollection target)
        {

            // Only the custom list is replaced; the target's system properties and overrides
            // remain as they were.
            target.customProperties.Clear();
            

            foreach (AssetPropertyItem origprop in customProperties.Values)
            {
                AssetPropertyItem newprop = origprop.Copy();
                target.customProperties.Add(newprop.Key,newprop);

                // One event is raised per copied item plus a final one, so handlers run n + 1
                // times; for 3 properties that is 4 calls.
                target.RaiseProperiesChanged();
            }

            target.RaiseProperiesChanged();

        }


    }



}
