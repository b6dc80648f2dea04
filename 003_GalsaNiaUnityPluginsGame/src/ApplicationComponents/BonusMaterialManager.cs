using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// The bonus material of the menu (gallery pictures, soundtrack, concert video), listed in the
    /// "bonusmaterial" text resource:
    /// &lt;bonusmaterial&gt;&lt;item category="concept" resource="..." flag="..."/&gt;...&lt;/bonusmaterial&gt;
    /// An item is unlocked when it names no flag or when its flag is one of the persistence flags
    /// the game has set, so it stays unlocked across savegames.
    /// </summary>
    [RequireApplicationComponent(typeof(Config))]
    public class BonusMaterialManager : AbstractApplicationComponent
    {
        public const string RESOURCE_NAME = "bonusmaterial";

        public const string CATEGORY_CONCEPT = "concept";
        public const string CATEGORY_MODEL = "model";
        public const string CATEGORY_ARTWORK = "artwork";
        public const string CATEGORY_SOUNDTRACK = "soundtrack";
        public const string CATEGORY_INCONCERT = "inconcert";

        public class Item
        {
            private BonusMaterialManager _manager;

            public string Category { get; private set; }
            public string Resource { get; private set; }
            /// <summary>
            /// The persistence flag that unlocks the item; null or empty for an item always open.
            /// </summary>
            public string Flag { get; private set; }

            public Item(BonusMaterialManager manager, string category, string resource, string flag)
            {
                _manager = manager;
                Category = category;
                Resource = resource;
                Flag = flag;
            }

            public bool Unlocked
            {
                get { return string.IsNullOrEmpty(Flag) || _manager.Application.Config.Data.Persistence.Contains(Flag); }
            }
        }

        private List<Item> _items = new List<Item>();

        public BonusMaterialManager(AbstractGameApplication application)
            : base(application)
        {
        }

        public override void Init()
        {
            LoadItems();

            base.Init();
        }

        private void LoadItems()
        {
            _items.Clear();

            TextAsset text = Resources.Load(RESOURCE_NAME, typeof(TextAsset)) as TextAsset;
            if (text == null)
            {
                Debug.LogWarning("no bonus material list '" + RESOURCE_NAME + "' found");
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text.text);
            foreach (XmlElement node in doc.SelectNodes("bonusmaterial/item"))
            {
                _items.Add(new Item(this, node.GetAttribute("category"), node.GetAttribute("resource"), node.GetAttribute("flag")));
            }
        }

        /// <summary>
        /// All items of the category, locked ones included, in the order of the list.
        /// </summary>
        public Item[] GetItems(string category)
        {
            return _items.FindAll(item => item.Category == category).ToArray();
        }

        public bool HasUnlockedItems(string category)
        {
            return _items.Exists(item => item.Category == category && item.Unlocked);
        }
    }
}
