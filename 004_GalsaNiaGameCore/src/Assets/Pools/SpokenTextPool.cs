/*
 * Extends the text pool with a speaker reference and a stage direction. The base reads and writes
 * the id, status and content, and this class adds two attributes on each side, reading them after
 * the base and writing them before it.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of spoken texts: texts with a speaking character and a stage direction.
    /// </summary>
    public class SpokenTextPool : TextPool
    {
        public SpokenTextPool(string name, string defaultTextStatus)
            : base(name, defaultTextStatus)
        {
        }

        /// <summary>
        /// The base pool calls this both when loading and when building a new text, so every text
        /// in this pool is a SpokenTextAsset and the cast in AssetFromXml succeeds.
        /// </summary>
        protected override TextAsset InstantiateText()
        {
            return new SpokenTextAsset();
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            SpokenTextAsset text = base.AssetFromXml(assetnode, loader, importAsGlobal) as SpokenTextAsset;

            if (assetnode.Attributes["speakerref"] != null)
                text.Speaker.AssetId = assetnode.Attributes["speakerref"].Value;

            if (assetnode.Attributes["direction"] != null)
                text.Direction = assetnode.Attributes["direction"].Value;

            return text;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            SpokenTextAsset text = a as SpokenTextAsset;

            node.SetAttribute("speakerref", text.Speaker.AssetId);
            // A null or empty direction writes no attribute, while speakerref is written every
            // time.
            if (!string.IsNullOrEmpty(text.Direction))
                node.SetAttribute("direction", text.Direction);

            base.AssetToXml(node, loader, a);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("spokentext");
        }
    }
}
