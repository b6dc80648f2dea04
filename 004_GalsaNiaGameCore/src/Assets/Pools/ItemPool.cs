/*
 * Reads item assets from XML asset nodes and writes them back, covering status, 2D pick area,
 * visualisations and logic; it also creates new items and finds the items at a given scene and
 * shot. It follows the same structure as the character pool but without speech colour and topics,
 * and it binds each item's Logic to the item on every load.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Pixelpracht.Geometry2D;
using GalsaNia.Game.Core.Assets.Sequence;
using System.Collections.Generic;

namespace GalsaNia.Game.Core.Assets.Pools
{
    public class ItemPool : GenericAssetPool<ItemAsset>
    {
        /// <summary>
        /// Used as the status when a loaded node has none or an empty one; saving omits an empty
        /// status, so such items reload with this value.
        /// </summary>
        string defaultStatus;
        VisualisationFactory CreateVisualidationFromXml;
        VisualisationSerializer VisualisationToXml;
       
        public ItemPool(string name, VisualisationFactory visFactory, VisualisationSerializer serializer, string defaultItemStatus):base(name)
        {
            defaultStatus = defaultItemStatus;
            CreateVisualidationFromXml = visFactory;
            VisualisationToXml = serializer;
        }

        /// <summary>
        /// Reports true; every item carries a Logic object that is serialised in its logic element.
        /// </summary>
        public override bool HasLogic
        {
            get { return true; }
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            ItemAsset item = new ItemAsset();

            if (assetnode.Attributes["id"] != null)
                item.Id = GetValidId(assetnode.Attributes["id"].Value);

            if (assetnode.Attributes ["status"] != null)
                item.Status = assetnode.Attributes["status"].Value;

            if (string.IsNullOrEmpty(item.Status))
                item.Status = defaultStatus;

            XmlNode n = assetnode.SelectSingleNode("view2D"); 
            if (n != null)
            {
                if (n.Attributes["picklayer"] != null)
                    item.PickLayer = int.Parse(n.Attributes["picklayer"].Value);

                // sizeX and sizeY are parsed unconditionally once view2D exists, so that element
                // must carry both; the offset needs both offset attributes.
                item.PickSize = new Vector2D(int.Parse(n.Attributes["sizeX"].Value),
                    int.Parse(n.Attributes["sizeY"].Value));

                if (n.Attributes["offsetX"] != null && n.Attributes["offsetY"] != null)
                    item.ImageOffset = new Vector2D(int.Parse(n.Attributes["offsetX"].Value), 
                    int.Parse(n.Attributes["offsetY"].Value));
            }

            XmlNodeList visnodes = assetnode.SelectNodes("visualisations/visualisation");

            // Any existing entries are cleared first, and only visualisation elements with an id
            // are then built through the factory delegate.
            item.Visualisations.Clear();
            foreach (XmlNode vn in visnodes)
            {
                if (vn.Attributes["id"] == null)
                    continue;

                Visualisation vis = CreateVisualidationFromXml(vn);
                item.Visualisations.Add(vis);
            }

            XmlElement logicnode = assetnode.SelectSingleNode("logic") as XmlElement;

            // Bound before the logic element is checked, so the item controls its Logic even when
            // the node has no logic element.
            item.Logic.ControlledAsset = item;

            if (logicnode != null)
            {
                item.Logic.FromXml(logicnode, loader, importAsGlobal);
            }

            return item;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            ItemAsset i = a as ItemAsset;
            XmlDocument owner = node.OwnerDocument;

            if (!string.IsNullOrEmpty(i.Status))
                node.SetAttribute("status", i.Status);

            // Nothing of view2D is saved for a zero-length pick size, including the pick layer,
            // and a zero offset is not written.
            if (i.PickSize.Length > 0)
            {
                XmlElement viewnode = owner.CreateElement("view2D");

                viewnode.SetAttribute("picklayer", i.PickLayer.ToString());
                viewnode.SetAttribute("sizeX", i.PickSize.X.ToString());
                viewnode.SetAttribute("sizeY", i.PickSize.Y.ToString());

                if (i.ImageOffset.Length > 0)
                {
                    viewnode.SetAttribute("offsetX", i.ImageOffset.X.ToString());
                    viewnode.SetAttribute("offsetY", i.ImageOffset.Y.ToString());
                }

                node.AppendChild(viewnode);
            }

            XmlElement visnodes = owner.CreateElement("visualisations");

            foreach (Visualisation vis in i.Visualisations)
            {
                XmlElement visnode = owner.CreateElement("visualisation");

                VisualisationToXml(vis, visnode);

                visnodes.AppendChild(visnode);
            }
            node.AppendChild(visnodes);

            XmlElement logicnode = owner.CreateElement("logic");
            i.Logic.ToXml(logicnode);
            node.AppendChild(logicnode);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("item");
        }

        /// <summary>
        /// Gets its id from GetValidId on the suggested name and its path from Filter.PathFilter;
        /// the Logic is bound after AddAsset registers the item.
        /// </summary>
        protected override Asset BuildNewAsset(string suggestedName)
        {
            ItemAsset i = new ItemAsset();

            i.Id = GetValidId(suggestedName);
            i.Displayname = suggestedName;
            i.Path = Filter.PathFilter;

            AddAsset(i);

            i.Logic.ControlledAsset = i;

            return i;
        }

        /// <summary>
        /// Items whose current location id does not resolve to a Location in LocationPool are
        /// skipped; the others are kept when HasLocation matches the scene and shot.
        /// </summary>
        public List<ItemAsset> GetItemsAtLocation(string sceneId, string shot)
        {
            List<ItemAsset> list = new List<ItemAsset>();

            LocationPool pool = PoolManager.Instance.GetPool<LocationPool>();

            foreach (ItemAsset c in GetAssets())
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

        public override string ToString()
        {
            return "ItemPool";
        }


    }
}
