using System;
using System.Xml;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Speaks a line: a spoken text, which names its speaker. The action is done when the line
    /// ends; the game core plays no sound, so there it ends at once.
    /// </summary>
    [ActionType("SpokenTextAction")]
    public class SpokenTextAction : DynamicTimeAction
    {
        private AssetRef text;
        public AssetRef Text
        {
            get { return text; }
            set { text = value; }
        }

        public override string Type
        {
            get { return "SpokenTextAction"; }
        }

        public SpokenTextAction()
        {
            text = new AssetRef(PoolManager.Instance.GetPool<SpokenTextPool>());
        }

        protected override void Start()
        {
            Done = true;
        }

        public override void Skip()
        {
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["textref"] != null)
                text.AssetId = node.Attributes["textref"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("textref", text.AssetId);
        }

        public override bool UsesAsset(Asset a)
        {
            return text.ReferencedAsset == a;
        }

        public override void ReplaceId(string oldId, string newId)
        {
            if (text.AssetId == oldId)
                text.AssetId = newId;
        }
    }
}
