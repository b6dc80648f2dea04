/*
 * Base for movement actions, holding a reference to the moving character resolved through the
 * character pool. When read, the id avatar is stored as an empty asset id. When written, the
 * attribute appears only if the reference resolves to an asset. It also reports whether a given
 * asset is used and renames the character id.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    public class BaseMoveToAction : DynamicTimeAction
    {
        private AssetRef movingCharAsset;

        public override string Type
        {
            get { return "BaseMoveToAction"; }
        }

        public AssetRef MovingCharacterAsset
        {
            get { return movingCharAsset; }
            set { movingCharAsset = value; }
        }

        public BaseMoveToAction()
        {
            // The reference is bound to the character pool when the object is built, so
            // PoolManager must be usable before any move action is created.
            movingCharAsset = new AssetRef(PoolManager.Instance.GetPool<CharacterPool>());
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            if (node.Attributes["movingcharacter"] != null)
            {
                string charId = node.Attributes["movingcharacter"].Value;
                // The reserved text avatar becomes an empty id, so that word is never kept as an
                // asset id.
                if (charId == "avatar")
                    charId = "";
                movingCharAsset.AssetId = charId;
            }
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // Any existing attribute is removed first, so an unresolved reference leaves no
            // movingcharacter attribute on the node.
            if (node.Attributes["movingcharacter"] != null)
                node.RemoveAttribute("movingcharacter");
            if (movingCharAsset.ReferencedAsset != null)
                node.SetAttribute("movingcharacter", movingCharAsset.AssetId);
        }

        public override bool UsesAsset(Asset a)
        {
            // Matches the resolved character against the given asset, then falls back to the base
            // check.
            return MovingCharacterAsset.ReferencedAsset == a || base.UsesAsset(a);
        }

        public override void ReplaceId(string oldId, string newId)
        {
            // Only the moving character id is renamed, and only on an exact match; base.ReplaceId
            // is not called.
            if (MovingCharacterAsset.AssetId == oldId) MovingCharacterAsset.AssetId = newId;
        }
    }
}
