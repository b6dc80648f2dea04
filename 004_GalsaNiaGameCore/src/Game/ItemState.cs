using System;
using System.Linq;
using GalsaNia.Game.Core.Assets;
using System.Xml;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Game state structure for item data.
    /// </summary>
    public class ItemState
    {
        /// <summary>
        /// Constructor
        /// 
        /// Takes the child-class node given to the super-class generator
        /// and adds missing attributes
        /// </summary>
        /// <param name="node">Xml node provided from subclass</param>
        public ItemState(XmlElement node) {
            // The XML element is the only store for everything except the cached fields; missing
            // attributes get defaults so the getters never meet a null attribute.
            dataNode = node;
            interactionFlags = 0;

            if (dataNode.Attributes["visualisation"] == null)
                dataNode.SetAttribute("visualisation", "default");

            if (dataNode.Attributes["interactionmode"] == null)
                dataNode.SetAttribute("interactionmode", "none");

            if (dataNode.Attributes["mouseoverref"] == null)
                dataNode.SetAttribute("mouseoverref", "none");

            if (dataNode.Attributes["nameref"] == null)
                dataNode.SetAttribute("nameref", "none");

            if (dataNode.Attributes["currentscene"] == null)
                dataNode.SetAttribute("currentscene", "none");

            if (dataNode.Attributes["currentlocation"] == null)
                dataNode.SetAttribute("currentlocation", "none");

            // int.Parse throws on a value that is not a number. If the attribute is missing, the
            // flags stay at 0.
            if (dataNode.Attributes["interactionflags"] != null)
                interactionFlags = int.Parse(dataNode.Attributes["interactionflags"].Value);
        }

        #region data access helpers

        /// <summary>
        /// Xml node containing all required dta
        /// </summary>
        protected XmlElement dataNode;

        /// <summary>
        /// visualisation id. accesses the Xml node
        /// </summary>
        public string VisualisationId {
            get {
                return dataNode.Attributes["visualisation"].Value;
            }
            set {
                dataNode.Attributes["visualisation"].Value = value;
            }
        }

        /// <summary>
        /// saves whether the item is interactive in this state and how.
        /// </summary>
        private int interactionFlags;

        /// <summary>
        /// interactionflags accessor.
        /// Yes, it should be an enum, but c#'s enum control sucks, so int it is.
        /// </summary>
        public int InteractionFlags {
            get {
                return interactionFlags;
            }
            set {
                interactionFlags = value;
                // Every change to the flags is written back to the XML at once.
                UpdateInteractionFlag();
            }
        }

        /// <summary>
        /// mode of the interaction for call of the interaction frame function.
        /// mode is stored in string, other node attributes in int type
        /// </summary>
        private string _interactionMode = null;
        public string InteractionMode {
            get {
                // The cache is refilled from XML whenever it is null or empty, so an empty value
                // is read again each time.
                if (String.IsNullOrEmpty(_interactionMode)) {
                    _interactionMode = dataNode.Attributes["interactionmode"].Value;
                }

                return _interactionMode;
            }
            set {
                _interactionMode = value;
                dataNode.Attributes["interactionmode"].Value = value;
            }
        }

         /// <summary>
        /// name of the item for display in inventory etc.
        /// </summary>
        public string Name {
            get {
                return dataNode.Attributes["nameref"].Value;
            }
            set {
                dataNode.Attributes["nameref"].Value = value;
            }
        }

        /// <summary>
        /// the currently active scene used also for when items are packed
        /// </summary>
        public string CurrentScene {
            get {
                return dataNode.Attributes["currentscene"].Value;
            }
            set {
                dataNode.Attributes["currentscene"].Value = value;
            }
        }

        /// <summary>
        /// only used for scripted locations
        /// </summary>
        private string _currentLocation = null;

        public string CurrentLocation {
            get {
                if (String.IsNullOrEmpty(_currentLocation)) {
                    _currentLocation = dataNode.Attributes["currentlocation"].Value;
                }

                return _currentLocation;

            }
            set {
                _currentLocation = value;
                dataNode.Attributes["currentlocation"].Value = value;
            }
        }

        #endregion

        #region item-methods
        /// <summary>
        /// Set interaction flags
        /// </summary>
        /// <param name="flag">flag to be set</param>
        public void AddInteractionFlag(int flag) {
            // This is a bitwise OR, so flags already set stay set.
            interactionFlags |= flag;

            UpdateInteractionFlag();
        }

        /// <summary>
        /// Remove interaction flag
        /// </summary>
        /// <param name="flag">flag to be removed</param>
        public void RemoveInteractionFlag(int flag) {
            interactionFlags &= ~flag;

            UpdateInteractionFlag();
        }

        /// <summary>
        /// Synchronize change of InteractionFlags to dataNode
        /// </summary>
        private void UpdateInteractionFlag() {
            // A flag value of zero is stored by removing the attribute, which the constructor
            // reads back as 0.
            if (interactionFlags == 0) {
                if (dataNode.Attributes["interactionflags"] != null)
                    dataNode.RemoveAttribute("interactionflags");
            } else
                dataNode.SetAttribute("interactionflags", interactionFlags.ToString());
        }

        /// <summary>
        /// used to reset all interaction sequences to "none"
        /// </summary>
        public void RemoveAllInteractionSequences() {
            XmlNodeList seqNodes = dataNode.SelectNodes("interaction");

            // SelectNodes gives a snapshot of the matching nodes, so removing children inside the
            // loop does not skip any.
            foreach (XmlNode seqNode in seqNodes)
                dataNode.RemoveChild(seqNode);
        }

        /// <summary>
        /// used to reset all interaction mouseover to "none"
        /// </summary>
        public void RemoveAllInteractionMouseovers() {
            XmlNodeList seqNodes = dataNode.SelectNodes("interactmouseover");

            foreach (XmlNode seqNode in seqNodes)
                dataNode.RemoveChild(seqNode);
        }

        /// <summary>
        /// Sets the sequence that is played when using this item (or
        /// talkig to/watching a character).
        /// 
        /// The sequence is started when the corresponding mode activates
        /// (usually at mouse click).
        /// </summary>
        /// <param name="mode">Sequence mode enumeration</param>
        /// <param name="seqid">Asset string Id of Sequenc</param>
        public void SetInteractionSequence(string mode, string seqid) {

            // The mode is put into the XPath as text; a single quote in mode breaks the query.
            XmlElement seqNode = dataNode.SelectSingleNode(
                "interaction[@mode='" + mode + "']") as XmlElement;
            if (seqNode == null) {
                seqNode = dataNode.OwnerDocument.CreateElement("interaction");
                seqNode.SetAttribute("mode", mode);
                dataNode.AppendChild(seqNode);
            }

            seqNode.SetAttribute("sequenceref", seqid);
        }

        /// <summary>
        /// Gets the Sequence Id of the sequence that
        /// will be started under a given InteractionMode.
        /// </summary>
        /// <param name="mode">requested sequence mode</param>
        /// <returns></returns>
        public string GetInteractionSequenceId(string mode) {
            XmlElement seqNode = dataNode.SelectSingleNode(
                "interaction[@mode='" + mode + "']") as XmlElement;
            if (seqNode == null) {
                // With no entry for the mode, "none" is returned, matching the attribute defaults.
                return "none";
            }

            return seqNode.Attributes["sequenceref"].Value;
        }

        /// <summary>
        /// Sets the sequence that is played when a specific item is held
        /// in hand and this item (or the character containing this state)
        /// is used.
        /// </summary>
        /// <param name="itemid">Asset id string of the item held in hand</param>
        /// <param name="seqid">Sequence to be played with this item & hand-item state</param>
        public void SetUsedByInteractionSequence(
            string itemid, string seqid) {

            XmlNodeList nodes = dataNode.SelectNodes(
                "interaction[@mode='used_by' and @item='" + itemid + "']");

            XmlElement seqNode = null;
            // Only the first entry without a condition is reused; entries with a condition are
            // left alone.
            foreach (XmlNode node in nodes) {
                if (node.Attributes["condition"] == null 
                    || String.IsNullOrEmpty(node.Attributes["condition"].Value)) {
                    seqNode = node as XmlElement;
                    break;
                }
            }

            if (seqNode == null) {
                seqNode = dataNode.OwnerDocument.CreateElement("interaction");
                seqNode.SetAttribute("mode", "used_by");
                seqNode.SetAttribute("item", itemid);
                dataNode.AppendChild(seqNode);
            }

            seqNode.SetAttribute("sequenceref", seqid);
        }

        /// <summary>
        /// An entry is reused only when item and condition both match exactly; otherwise a new one
        /// is appended.
        /// </summary>
        public void SetUsedByInteractionSequence(
            string itemid, string seqid, string conditionstring) {
            XmlElement seqNode = dataNode.SelectSingleNode(
                "interaction[@mode='used_by' and @item='" + 
                itemid + "' and @condition='"+conditionstring+"']")
                as XmlElement;
            if (seqNode == null) {
                seqNode = dataNode.OwnerDocument.CreateElement("interaction");
                seqNode.SetAttribute("mode", "used_by");
                seqNode.SetAttribute("item", itemid);
                seqNode.SetAttribute("condition", conditionstring);
                dataNode.AppendChild(seqNode);
            }

            seqNode.SetAttribute("sequenceref", seqid);
        }

        /// <summary>
        /// Gets the sequence that is played with this item (or the character 
        /// containing this item state) and an item held in hand.
        /// </summary>
        /// <param name="handItem">the hand item</param>
        /// <returns></returns>
        public string GetUsedByInteractionSequenceId(ItemAsset handItem) {
            XmlNodeList nodes = dataNode.SelectNodes(
                "interaction[@mode='used_by' and @item='" + 
                handItem.Id + "']");

            XmlNode ret = null;
            // The first entry whose condition holds for the hand item wins. If none holds, the
            // last entry without a condition is the fallback.
            foreach (XmlNode n in nodes) {
                if (n.Attributes["condition"] != null 
                    && !String.IsNullOrEmpty(n.Attributes["condition"].Value)) {

                    string condition = n.Attributes["condition"].Value;
                    if (handItem.Logic.InState(condition))
                        return n.Attributes["sequenceref"].Value;
                } else
                    ret = n;
            }

            if (ret == null) {
                // Returns null here, while GetInteractionSequenceId returns "none".
                return null;
            }

            return ret.Attributes["sequenceref"].Value;
        }

        /// <summary>
        /// ToString() for ItemState
        /// </summary>
        /// <returns>ItemState.ToString()</returns>
        public override string ToString() {
            return "ItemState";
        }

        /// <summary>
        /// Get Mouseover text based on current state and hand item
        /// </summary>
        /// <param name="handItem">hand item, or null</param>
        /// <returns></returns>
        internal string GetMouseOverText(ItemAsset handItem) {
            if (handItem == null)
                return dataNode.Attributes["mouseoverref"].Value;
            else {
                XmlNode ret = null;
                XmlNodeList nodes = dataNode.SelectNodes(
                    "interactmouseover[@itemref='" + handItem.Id + "']");
                foreach (XmlNode n in nodes) {
                    // Entries without a condition are fallbacks; the last one found is used if no
                    // condition holds.
                    if (n.Attributes["condition"] == null)
                        ret = n;
                    else {
                        String condition = n.Attributes["condition"].Value;
                        // A matching condition whose entry has no textref is passed over instead
                        // of throwing.
                        if (handItem.Logic.InState(condition)
                            && n.Attributes["textref"] != null)
                            return n.Attributes["textref"].Value;
                    }
                }

                if (ret != null)
                    return ret.Attributes["textref"].Value;
                else
                    return "none";
            }
        }

        /// <summary>
        /// set Mouseover text based on current state and hand item
        /// </summary>
        /// <param name="text">Text Asset to be set</param>
        /// <param name="handItem">hand item, or null</param>
        /// <param name="condition">logical state name for condition</param>
        internal void SetMouseOverText(TextAsset text, ItemAsset handItem, string condition) {
            // A null text is stored as "none".
            string textid = "none";
            if (text != null)
                textid = text.Id;

            if (handItem == null)
                dataNode.Attributes["mouseoverref"].Value = textid;
            else {
                if (condition == null) {
                    XmlNodeList nodes = dataNode.SelectNodes(
                        "interactmouseover[@itemref='" + handItem.Id + "']");
                    foreach (XmlNode n in nodes) {
                        // Only the first entry without a condition is updated; if there is none, a
                        // new entry is appended below.
                        if (n.Attributes["condition"] == null) {
                            n.Attributes["textref"].Value = textid;
                            return;
                        }
                    }

                    // in case of no XML matching
                    XmlElement node = dataNode.OwnerDocument.CreateElement("interactmouseover");
                    node.SetAttribute("itemref", handItem.Id);
                    node.SetAttribute("textref", textid);

                    dataNode.AppendChild(node);
                } else {

                    // This is the same item-and-condition lookup that GetMouseOverText checks
                    // against the item's logic state.
                    XmlElement node = dataNode.SelectSingleNode("interactmouseover[@itemref='" +
                    handItem.Id + "' and @condition='" + condition + "']")
                    as XmlElement;

                    if (node == null) {
                        node = dataNode.OwnerDocument.CreateElement("interactmouseover");
                        node.SetAttribute("itemref", handItem.Id);
                        node.SetAttribute("condition", condition);
                        dataNode.AppendChild(node);
                    }
                    node.SetAttribute("textref", textid);
                }
            }
        }
        #endregion
    }
}
