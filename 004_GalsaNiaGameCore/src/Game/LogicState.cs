/*
 * Stores one logic object's saved state as direct child elements of a single XmlElement: "state"
 * elements for the active state ids, "history" elements that map a state id to a list of sub-state
 * ids, "property" key/value elements, and "interactionitem" elements that name an item id and an
 * optional condition. Getters read these children again on every call, so they always reflect the
 * current XML. Setters first remove the old children of their kind and then append new ones, so
 * each change goes straight into the owning XmlDocument.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// LogicState repräsentiert einen LogicState innerhalb des Spielstandes. Es bietet Zugriffsmethoden 
    /// zum Auslesen des aktuellen Zustandes und zum Wechseln des Zustandes.
    /// </summary>
    public class LogicState
    {
        /// <summary>
        /// All reads and writes go through this element. New children are created through its
        /// OwnerDocument, so the element must belong to a document.
        /// </summary>
        XmlElement dataNode;

        /// <summary>
        /// Konstruktor. LogicState nutzt ein XmlElement als Datenspeicher.
        /// </summary>
        /// <param name="node">Das Datenelement.</param>
        public LogicState(XmlElement node)
        {
            dataNode = node;
        }

        /// <summary>
        /// Gibt die Ids der aktiven Zustände zurück.
        /// </summary>
        /// <returns>Liste der StateIds.</returns>
        public List<string> GetActiveStateIds()
        {
            // Reads only direct "state" children. Each child's stateid value is added in document
            // order, so <state stateid="a"/><state stateid="b"/> gives ["a","b"]. A child without
            // a stateid attribute is skipped, because the XPath selects attribute nodes.
            List<string> activeStates = new List<string>();

            //Auf State-Ebene in diesem Element nach state mit Attribut stateid suchen
            XmlNodeList nl = dataNode.SelectNodes("state/@stateid");

            foreach (XmlNode n in nl)
            {
                activeStates.Add(n.Value);
            }

            //Rückgabe
            return activeStates;
        }

        public override string ToString()
        {
            return "LogicState";
        }

        internal void SetActiveStates(List<string> activeIds)
        {
            // After each RemoveChild the list is selected again and index 0 is removed. The loop
            // repeats until no direct "state" child is left, and only then are new ones added.
            XmlNodeList nc = dataNode.SelectNodes("state");
            while (nc.Count > 0)
            {
                dataNode.RemoveChild(nc[0]);
                nc = dataNode.SelectNodes("state");
            }

            // With null, no "state" children remain, which is how Reset clears the active states.
            if (activeIds != null)
            {
                XmlElement neuerState;
                foreach (string id in activeIds)
                {
                    // New elements are appended in the order of activeIds, which is the order
                    // GetActiveStateIds later returns.
                    neuerState = dataNode.OwnerDocument.CreateElement("state");
                    neuerState.SetAttribute("stateid", id);
                    dataNode.AppendChild(neuerState);
                }
            }
        }

        internal void Reset()
        {
            // Only the active states are cleared. History, property and interactionitem children
            // are left unchanged.
            SetActiveStates(null);
        }

        internal Dictionary<string, List<string>> GetHistories()
        {
            // Each "history" element's stateid becomes a key, and the stateids of its "state"
            // children become that key's list. For example, <history stateid="h"><state
            // stateid="x"/></history> gives {"h": ["x"]}. If two history elements share a stateid,
            // Add throws an ArgumentException.
            Dictionary<string, List<string>> historyTable = new Dictionary<string, List<string>>();
            XmlNodeList historyList = dataNode.SelectNodes("history");

            string historyState;
            XmlNodeList stateListInHistory;

            foreach (XmlNode history in historyList)
            {
                // Indexing a missing stateid attribute returns null, so reading its Value throws.
                historyState = history.Attributes["stateid"].Value;
                historyTable.Add(historyState, new List<string>());

                stateListInHistory = history.SelectNodes("state/@stateid");
                foreach (XmlNode s in stateListInHistory)
                {
                    historyTable[historyState].Add(s.Value);
                }
            }
            return historyTable;
        }

        internal void SetHistories(Dictionary<string, List<string>> histories)
        {
            // Uses the same remove-and-select-again loop as SetActiveStates, so every direct
            // "history" child is removed before the dictionary is written back.
            XmlNodeList historyList = dataNode.SelectNodes("history");
            while (historyList.Count > 0)
            {
                dataNode.RemoveChild(historyList[0]);
                historyList = dataNode.SelectNodes("history");
            }

            // A null dictionary leaves no history elements. Otherwise there is one history element
            // per key, and its sub-states are listed in the order of that key's list.
            if (histories != null)
            {
                XmlElement historyElement;
                XmlElement nodeElement;
                foreach (string stateid in histories.Keys)
                {
                    historyElement = dataNode.OwnerDocument.CreateElement("history");
                    historyElement.SetAttribute("stateid", stateid);

                    foreach (string subStateId in histories[stateid])
                    {
                        nodeElement = historyElement.OwnerDocument.CreateElement("state");
                        nodeElement.SetAttribute("stateid", subStateId);

                        historyElement.AppendChild(nodeElement);
                    }
                    dataNode.AppendChild(historyElement);
                }

            }
        }

        internal Dictionary<string, string> GetProperties()
        {
            // Property elements that lack either a key or a value attribute are left out. If two
            // elements have the same key, Add throws.
            Dictionary<string, string> properties = new Dictionary<string, string>();
            foreach (XmlElement e in dataNode.SelectNodes("property"))
            {
                if (e.Attributes["key"] != null && e.Attributes["value"] != null)
                {
                    properties.Add(e.Attributes["key"].Value, e.Attributes["value"].Value);
                }
            }
            return properties;
        }

        /// <summary>
        /// If a property with this key exists, only its value attribute is overwritten, and the
        /// element keeps its place. Otherwise a new property element is appended at the end.
        /// </summary>
        internal void SetProperty(string key, string value)
        {
            XmlElement property = FindProperty(key);
            if (property == null)
            {
                property = dataNode.OwnerDocument.CreateElement("property");
                property.SetAttribute("key", key);

                dataNode.AppendChild(property);
            }

            property.SetAttribute("value", value);

        }

        /// <summary>
        /// Scans the property children in document order and returns the first one whose key
        /// matches exactly, or null if none does.
        /// </summary>
        private XmlElement FindProperty(string key)
        {
            foreach (XmlElement e in dataNode.SelectNodes("property"))
            {
                XmlAttribute keyAttribute = e.Attributes["key"];
                if (keyAttribute != null && keyAttribute.Value == key)
                {
                    return e;
                }
            }
            return null;
        }

        #region InteractionList
        /// <summary>
        /// The matches are copied into a List first, so removing children does not change the
        /// sequence being looped over. Every direct "interactionitem" child is removed.
        /// </summary>
        internal void CleatInteractionList()
        {
            XmlNodeList interactions = dataNode.SelectNodes("interactionitem");
            foreach (XmlNode n in interactions.Cast<XmlNode>().ToList())
                dataNode.RemoveChild(n);
        }

        /// <summary>
        /// Returns every interactionitem child whose item attribute matches, whatever its
        /// condition, in document order.
        /// </summary>
        private List<XmlElement> FindInteractionItems(string itemId)
        {
            List<XmlElement> result = new List<XmlElement>();
            foreach (XmlElement e in dataNode.SelectNodes("interactionitem"))
            {
                XmlAttribute itemAttribute = e.Attributes["item"];
                if (itemAttribute != null && itemAttribute.Value == itemId)
                {
                    result.Add(e);
                }
            }
            return result;
        }

        /// <summary>
        /// Looks only at entries for this item and returns the first one whose condition matches
        /// exactly. Entries without a condition never match here.
        /// </summary>
        private XmlElement FindInteractionItem(string itemId, string condition)
        {
            foreach (XmlElement e in FindInteractionItems(itemId))
            {
                XmlAttribute conditionAttribute = e.Attributes["condition"];
                if (conditionAttribute != null && conditionAttribute.Value == condition)
                {
                    return e;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds at most one entry per item and condition pair, so calling twice with item "key" and
        /// condition "open" leaves a single element. A null item is ignored.
        /// </summary>
        internal void AddItemToInteractionList(ItemAsset item, string condition)
        {
            if (item == null)
            {
                return;
            }

            XmlElement interItem;
           
            if (condition != null)
            {
                interItem = FindInteractionItem(item.Id, condition);
                if (interItem == null)
                {
                    interItem = dataNode.OwnerDocument.CreateElement("interactionitem");
                    interItem.SetAttribute("item", item.Id);
                    interItem.SetAttribute("condition", condition);

                    dataNode.AppendChild(interItem);
                }
                else
                {
                    //nichts damit tun
                }
            }
            else
            {
                //wenn ohne Condition, dann gibt es keine Bedingung
                //also so tun, als wäre es da
                List<XmlElement> interItems = FindInteractionItems(item.Id);
                // If the item already has an entry without a condition, the call ends without
                // adding anything.
                foreach (XmlNode ii in interItems)
                {
                    if (ii.Attributes["condition"] == null)
                    {
                        return;
                    }
                }

                interItem = dataNode.OwnerDocument.CreateElement("interactionitem");
                interItem.SetAttribute("item", item.Id);
                //keine condition erzeugen

                dataNode.AppendChild(interItem);
            }
        }

        /// <summary>
        /// With a condition, only the entry found by FindInteractionItem is removed. Without one,
        /// every unconditional entry for the item is removed, and entries that have a condition
        /// stay.
        /// </summary>
        internal void RemoveItemFromInteractionList(ItemAsset item, string condition)
        {
            if (item == null)
            {
                return;
            }

            if (condition != null)
            {
                XmlElement interItem = FindInteractionItem(item.Id, condition);
                if (interItem != null)
                {
                    dataNode.RemoveChild(interItem);
                }
                else
                {
                    //nichts damit tun
                }
            }
            else
            {
                //wenn ohne Condition, dann gibt es keine Bedingung
                //also so tun, als wäre es da
                List<XmlElement> interItems = FindInteractionItems(item.Id);
                // The loop walks a copied List rather than a live node list, so removing a child
                // does not skip the remaining matches.
                foreach (XmlNode ii in interItems)
                {
                    if (ii.Attributes["condition"] == null)
                    {
                        dataNode.RemoveChild(ii);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as an entry for the held item either has no condition or names a
        /// state the item's own logic reports as active. A null item, or an item with no entries,
        /// gives false.
        /// </summary>
        internal bool CanInteractWith(ItemAsset handItem)
        {
            if (handItem == null)
            {
                return false;
            }

            //sind percepts im hintergrund im Spiel? hier wird nur der eigene zustand geprüft
            List<XmlElement> interItems = FindInteractionItems(handItem.Id);
            string condition;
            foreach (XmlNode ii in interItems)
            {
                if (ii.Attributes["condition"] == null)
                {
                    return true;
                }

                condition = ii.Attributes["condition"].Value;

                // The condition is checked against handItem.Logic, not against this LogicState's
                // active states.
                if (handItem.Logic.InState(condition))
                {
                      return true;
                }
            }
                return false;
        }
        #endregion
    }
}
