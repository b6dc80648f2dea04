/*
 * Reads and writes minigame assets. The events a minigame can send are the texts of "event"
 * elements under one "events" element. Its background visualisation is built and written by the
 * two delegates handed to the constructor, so the pool itself knows nothing of the visualisation
 * format. New minigames start with an empty event list and are added to the pool at once.
 */
using System.Collections.Generic;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of minigames; each has the list of events it can send and a background
    /// visualisation.
    /// </summary>
    public class MinigamePool : GenericAssetPool<Minigame>
    {
        VisualisationFactory CreateVisualisationFromXml;
        VisualisationSerializer VisualisationToXml;

        public MinigamePool(string name, VisualisationFactory visFactory, VisualisationSerializer serializer)
            : base(name)
        {
            CreateVisualisationFromXml = visFactory;
            VisualisationToXml = serializer;
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            Minigame game = new Minigame();

            if (assetnode.Attributes["id"] != null)
                game.Id = assetnode.Attributes["id"].Value;

            List<string> events = new List<string>();
            // Without an "events" element the node list is empty, so a loaded minigame always gets
            // an array, never null, with its events in document order.
            foreach (XmlNode n in assetnode.SelectNodes("events/event"))
                events.Add(n.InnerText);
            game.Events = events.ToArray();

            XmlNode background = assetnode.SelectSingleNode("background");
            // Without a "background" element the factory is not called and Background keeps its
            // default.
            if (background != null)
                game.Background = CreateVisualisationFromXml(background);

            return game;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            Minigame game = a as Minigame;
            XmlDocument owner = node.OwnerDocument;

            XmlElement eventsNode = owner.CreateElement("events");
            if (game.Events != null)
            {
                foreach (string e in game.Events)
                {
                    XmlElement eventNode = owner.CreateElement("event");
                    eventNode.InnerText = e;
                    eventsNode.AppendChild(eventNode);
                }
            }
            // The "events" element is written even when it is empty or Events is null, so a reload
            // yields an empty array.
            node.AppendChild(eventsNode);

            if (game.Background != null)
            {
                XmlElement background = owner.CreateElement("background");
                VisualisationToXml(game.Background, background);
                node.AppendChild(background);
            }
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("minigame");
        }

        protected override Asset BuildNewAsset(string suggestedName)
        {
            Minigame game = new Minigame();

            game.Id = GetValidId(suggestedName);
            game.Displayname = suggestedName;
            game.Path = Filter.PathFilter;
            // An empty array instead of null, matching what loading produces.
            game.Events = new string[0];

            AddAsset(game);

            return game;
        }
    }
}
