/*
 * Reads characters from XML asset nodes and writes them back, covering status, speech colour, 2D
 * pick area, visualisations, logic and topic references, and also creates new characters.
 * Visualisations are built and serialised through the two delegates passed to the constructor,
 * while the logic element is handed to the character's own Logic object. GetCharacterAtLocation
 * uses LocationPool from PoolManager to find the characters currently placed at a given scene and
 * shot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Pixelpracht.Geometry2D;
using GalsaNia.Game.Core.Assets.Sequence;

namespace GalsaNia.Game.Core.Assets.Pools
{
    public class CharacterPool : GenericAssetPool<Character>
    {
        /// <summary>
        /// Status assigned on load when a node has none or an empty one.
        /// </summary>
        string defaultStatus;
        VisualisationFactory CreateVisualidationFromXml;
        VisualisationSerializer VisualisationToXml;

        public CharacterPool(string name, VisualisationFactory visFactory, VisualisationSerializer serializer, string defaultCharacterStatus)
            : base(name)
        {
            defaultStatus = defaultCharacterStatus;
            CreateVisualidationFromXml = visFactory;
            VisualisationToXml = serializer;
        }

        /// <summary>
        /// Reports true; each character carries a Logic object that is read from and written to its
        /// logic element.
        /// </summary>
        public override bool HasLogic
        {
            get { return true; }
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            Character character = new Character();

            // The stored id is passed through GetValidId rather than taken verbatim.
            if (assetnode.Attributes["id"] != null)
                character.Id = GetValidId(assetnode.Attributes["id"].Value);

            if (assetnode.Attributes["status"] != null)
                character.Status = assetnode.Attributes["status"].Value;

            // An empty attribute is treated like a missing one; since saving omits an empty
            // status, such characters reload with the default.
            if (string.IsNullOrEmpty(character.Status))
                character.Status = defaultStatus;

            if (assetnode.Attributes["speechcolor"] != null)
            {
                // Expects "r,g,b" with channels from 0 to 255, so "255,128,0" becomes 1.0, about
                // 0.502 and 0.0 with alpha 1; any other number of parts throws.
                string[] split = assetnode.Attributes["speechcolor"].Value.Split(new char[]{','});

                if (split.Length == 3)
                {
                    character.SpeechColor = new Pixelpracht.Drawing.Color(double.Parse(split[0]) / 255, double.Parse(split[1]) / 255, double.Parse(split[2]) / 255, 1);
                }
                else
                    throw new Exception("named colors are no longer supported");
            }

            XmlNode n = assetnode.SelectSingleNode("view2D");

            if (n != null)
            {
                if (n.Attributes["picklayer"] != null)
                    character.PickLayer = int.Parse(n.Attributes["picklayer"].Value);

                // sizeX and sizeY are read unconditionally, so a view2D element must carry both;
                // the offset is only set when both offset attributes exist.
                character.PickSize = new Vector2D(int.Parse(n.Attributes["sizeX"].Value),
                                                  int.Parse(n.Attributes["sizeY"].Value));

                if (n.Attributes["offsetX"] != null && n.Attributes["offsetY"] != null)
                    character.ImageOffset = new Vector2D(int.Parse(n.Attributes["offsetX"].Value),
                                                          int.Parse(n.Attributes["offsetY"].Value));
            }

            XmlNodeList visnodes = assetnode.SelectNodes("visualisations/visualisation");

            // Cleared first so that only visualisation elements from this node remain; entries
            // without an id are skipped.
            character.Visualisations.Clear();
            foreach (XmlNode vn in visnodes)
            {
                if (vn.Attributes["id"] == null)
                    continue;

                Visualisation vis = CreateVisualidationFromXml(vn);
                character.Visualisations.Add(vis);
            }

            XmlElement logicnode = assetnode.SelectSingleNode("logic") as XmlElement;
            if (logicnode != null)
            {
                // ControlledAsset is set before FromXml, and only when a logic element exists.
                character.Logic.ControlledAsset = character;
                character.Logic.FromXml(logicnode, loader, importAsGlobal);
            }

            // load topicss
            XmlNodeList topicNodes = assetnode.SelectNodes("topics/topic");

            if (topicNodes != null)
            {
                foreach (XmlNode topicNode in topicNodes)
                {
                    if (topicNode.Attributes["topicref"] != null)
                        character.AddTopic(topicNode.Attributes["topicref"].Value);
                }
            }


            return character;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            Character c = a as Character;
            XmlDocument owner = node.OwnerDocument;

            // Channels are scaled back to the range 0 to 255 and truncated by the int cast, not
            // rounded.
            node.SetAttribute("speechcolor", string.Format("{0},{1},{2}", (int)(c.SpeechColor.Red * 255), (int)(c.SpeechColor.Green * 255), (int)(c.SpeechColor.Blue * 255)));

            if (!string.IsNullOrEmpty(c.Status))
                node.SetAttribute("status", c.Status);

            // A zero-length pick size writes no view2D element, so the pick layer and offset are
            // not saved either; a zero offset is likewise left out.
            if (c.PickSize.Length > 0)
            {
                XmlElement viewnode = owner.CreateElement("view2D");

                viewnode.SetAttribute("picklayer", c.PickLayer.ToString());
                viewnode.SetAttribute("sizeX", c.PickSize.X.ToString());
                viewnode.SetAttribute("sizeY", c.PickSize.Y.ToString());

                if (c.ImageOffset.Length > 0)
                {
                    viewnode.SetAttribute("offsetX", c.ImageOffset.X.ToString());
                    viewnode.SetAttribute("offsetY", c.ImageOffset.Y.ToString());
                }

                node.AppendChild(viewnode);
            }

            XmlElement visnodes = owner.CreateElement("visualisations");

            foreach (Visualisation vis in c.Visualisations)
            {
                XmlElement visnode = owner.CreateElement("visualisation");

                VisualisationToXml(vis, visnode);

                visnodes.AppendChild(visnode);
            }
            node.AppendChild(visnodes);

            XmlElement logicNode = owner.CreateElement("logic");
            c.Logic.ToXml(logicNode);
            node.AppendChild(logicNode);

            XmlElement topicsNode = owner.CreateElement("topics");

            // Only the asset id of each topic reference is written, and AssetFromXml passes it
            // back to AddTopic.
            foreach (AssetRef t in c.GetAllTopics())
            {
                XmlElement topicNode = owner.CreateElement("topic");
                topicNode.SetAttribute("topicref", t.AssetId);
                topicsNode.AppendChild(topicNode);
            }

            node.AppendChild(topicsNode);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("Character");
        }

        /// <summary>
        /// The character is registered with AddAsset before its Logic is bound to it; its path
        /// comes from the pool's Filter.PathFilter.
        /// </summary>
        protected override Asset BuildNewAsset(string suggestedName)
        {
            Character c = new Character();

            c.Id = GetValidId(suggestedName);
            c.Displayname = suggestedName;
            c.Path = Filter.PathFilter;

            AddAsset(c);
            c.Logic.ControlledAsset = c;

            return c;
        }

        /// <summary>
        /// Looks up each character's current location id in LocationPool; characters whose id
        /// resolves to nothing or to something that is not a Location are skipped, and the rest are
        /// kept when HasLocation matches the scene and shot.
        /// </summary>
        public List<Character> GetCharacterAtLocation(string sceneId, string shot)
        {
            List<Character> list = new List<Character>();

            LocationPool pool = PoolManager.Instance.GetPool<LocationPool>();

            foreach (Character c in GetAssets())
            {
                Location l = pool.GetAssetById(c.CurrentState.CurrentLocation) as Location;

                if (l != null)
                {
                    if (l.HasLocation(sceneId, shot))
                        list.Add(c);
                }
            }

            return list;
        }

    }
}
