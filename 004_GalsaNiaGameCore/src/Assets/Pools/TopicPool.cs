/*
 * Loads, saves and creates dialog topic assets. Loading takes the id from the element and passes
 * the whole element to the topic's FromXml, and saving is left entirely to the topic's ToXml. A
 * new topic gets a free id based on the suggested name and the pool's current path filter. It is
 * added to the pool, and only then is its logic pointed back at it.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of dialog topics.
    /// </summary>
    public class TopicPool : GenericAssetPool<Topic>
    {
        public TopicPool(string name)
            : base(name)
        {
        }

        public override bool HasLogic
        {
            get { return true; }
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            Topic topic = new Topic();

            if (assetnode.Attributes["id"] != null)
                topic.Id = assetnode.Attributes["id"].Value;

            topic.FromXml(assetnode, loader, importAsGlobal);

            return topic;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            (a as Topic).ToXml(node);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("topic");
        }

        protected override Asset BuildNewAsset(string suggestedName)
        {
            Topic topic = new Topic();

            topic.Id = GetValidId(suggestedName);
            topic.Displayname = suggestedName;
            topic.Path = Filter.PathFilter;

            AddAsset(topic);

            topic.Logic.ControlledAsset = topic;

            return topic;
        }
    }
}
