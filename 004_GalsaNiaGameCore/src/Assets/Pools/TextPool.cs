/*
 * Loads, saves and creates text assets: an id and a status attribute plus a "content" child
 * holding the text itself. Subclasses change the asset type through InstantiateText, which both
 * loading and creation go through.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of texts; the content is the text of the asset's "content" element.
    /// </summary>
    public class TextPool : GenericAssetPool<TextAsset>
    {
        /// <summary>
        /// Status for texts that have none; used on load when the status is missing or empty, and
        /// for every new text.
        /// </summary>
        string defaultStatus;

        public TextPool(string name, string defaultTextStatus)
            : base(name)
        {
            defaultStatus = defaultTextStatus;
        }

        protected virtual TextAsset InstantiateText()
        {
            return new TextAsset();
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            TextAsset text = InstantiateText();

            if (assetnode.Attributes["id"] != null)
                text.Id = assetnode.Attributes["id"].Value;

            if (assetnode.Attributes["status"] != null)
                text.Status = assetnode.Attributes["status"].Value;

            // Covers a missing attribute and status="" alike: both end up with defaultStatus.
            if (string.IsNullOrEmpty(text.Status))
                text.Status = defaultStatus;

            XmlNode content = assetnode.SelectSingleNode("content");
            // A missing content element yields an empty string rather than null.
            text.Content = content != null ? content.InnerText : "";

            return text;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            TextAsset text = a as TextAsset;

            // An empty status writes no attribute, so on the next load that text turns into
            // defaultStatus.
            if (!string.IsNullOrEmpty(text.Status))
                node.SetAttribute("status", text.Status);

            XmlElement content = node.OwnerDocument.CreateElement("content");
            content.InnerText = text.Content;
            node.AppendChild(content);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("text");
        }

        protected override Asset BuildNewAsset(string suggestedName)
        {
            TextAsset text = InstantiateText();

            text.Id = GetValidId(suggestedName);
            text.Displayname = suggestedName;
            text.Path = Filter.PathFilter;
            text.Status = defaultStatus;
            text.Content = "";

            AddAsset(text);

            return text;
        }
    }
}
