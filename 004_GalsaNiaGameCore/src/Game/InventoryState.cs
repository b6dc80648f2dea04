using System.Collections.Generic;
using System.Linq;
using System.Xml;
using GalsaNia.StateChart.Engine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Game
{
	/// <summary>
	/// Wraps the inventory xml node of the game state. Provides methods 
	/// to manage inventory items.
	/// </summary>
	public class InventoryState
	{
		/// <summary>
		/// The attached inventory xml node.
		/// </summary>
		private XmlElement dataNode;

		/// <summary>
		/// Creates a new InventoryState object which wraps a game stat xml node. The game state must already contain
		/// an xml node representing the inventory document.
		/// </summary>
		public InventoryState(XmlElement node)
		{
			dataNode = node;
		}

		/// <summary>
		/// Determines whether the inventory of the character with characterid contains an item with itemid.
		/// </summary>
		internal bool Contains(string itemid, string characterid)
		{
			// False when the character has no inventory entry yet.
			XmlNode characterNode = dataNode.SelectSingleNode("character[@characterid='" + characterid + "']");
			if (characterNode == null)
				return false;


			XmlNode itemNode = characterNode.SelectSingleNode("item[@itemid='" + itemid + "']");
			return !(itemNode == null);
		}

		/// <summary>
		/// Adds a given item to the inventory of the given character.
		/// </summary>
		/// <param name="itemid">The itemid.</param>
		/// <param name="characterid">The characterid.</param>
		public void AddItem(string itemid, string characterid)
		{
			// Adding is idempotent. The character element is created on first use, and an item
			// already present is not added twice.
			XmlElement characterNode = dataNode.SelectSingleNode("character[@characterid='" + characterid + "']") as XmlElement;
			if (characterNode == null)
			{
				characterNode = dataNode.OwnerDocument.CreateElement("character");
				characterNode.SetAttribute("characterid", characterid);
				dataNode.AppendChild(characterNode);
			}

			XmlElement itemNode = characterNode.SelectSingleNode("item[@itemid='" + itemid + "']") as XmlElement;
			if (itemNode == null)
			{
				itemNode = characterNode.OwnerDocument.CreateElement("item");
				itemNode.SetAttribute("itemid", itemid);
				characterNode.AppendChild(itemNode);
			}

		}

		/// <summary>
		/// removes a given an item from the inventory of the given character.
		/// </summary>
		public void RemoveItem(string itemid, string characterid)
		{
			XmlElement characterNode = dataNode.SelectSingleNode("character[@characterid='" + characterid + "']") as XmlElement;
			if (characterNode == null)
			{
				// An unknown character means there is nothing to remove.
				return;
			}

			XmlElement itemNode = characterNode.SelectSingleNode("item[@itemid='" + itemid + "']") as XmlElement;
			if (itemNode != null)
			{
				// The character element stays behind even when its last item is removed.
				characterNode.RemoveChild(itemNode);
			}
		}

		/// <summary>
		/// Gets a list of the items of a given character.
		/// </summary>
		public List<string> GetItemIds(string characterid)
		{
			List<string> result = new List<string>();

			// Ids come in document order, which is the order they were added. An unknown character
			// gives an empty list, not null.
			XmlNodeList items = dataNode.SelectNodes("character[@characterid='" + characterid + "']/item/@itemid");
			foreach (XmlNode item in items)
			{
				result.Add(item.Value);
			}

			return result;
		}

		public override string ToString()
		{
			return "InventoryState";
		}
	}
}
