/*
 * Reads and writes location assets from pool xml and creates new ones. Each location keeps an
 * optional 2D point from its x and y attributes, one LocationInfo for each "location" child
 * element, and an untouched copy of its "view3D" element, which is written back as it was read.
 * New locations are added to the pool as soon as they are built, and GetAssetsAtScene filters the
 * typed assets by the scenes their infos name.
 */
using System.Collections.Generic;
using System.Xml;
using Pixelpracht.Geometry2D;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of locations (positions); each location lists where it lies in which scene and shot.
    /// </summary>
    public class LocationPool : GenericAssetPool<Location>
    {
        public LocationPool(string name)
            : base(name)
        {
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            Location location = new Location();

            if (assetnode.Attributes["id"] != null)
                location.Id = assetnode.Attributes["id"].Value;

            // The 2D point is set only when both x and y are present. double.Parse here and the
            // ToString calls below both use the current culture's number format.
            if (assetnode.Attributes["x"] != null && assetnode.Attributes["y"] != null)
                location.Location2D = new Vector2D(double.Parse(assetnode.Attributes["x"].Value), double.Parse(assetnode.Attributes["y"].Value));

            foreach (XmlNode n in assetnode.SelectNodes("location"))
            {
                LocationInfo info = new LocationInfo();
                info.FromXml(n as XmlElement);
                location.Locations.Add(info);
            }

            XmlNode view3D = assetnode.SelectSingleNode("view3D");
            // Clone makes a deep copy without a parent, so the kept element outlives its loading
            // document.
            if (view3D != null)
                location.View3DNode = view3D.Clone();

            return location;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            Location location = a as Location;

            node.SetAttribute("x", location.Location2D.X.ToString());
            node.SetAttribute("y", location.Location2D.Y.ToString());

            foreach (LocationInfo info in location.Locations)
                info.ToXml(node);

            // ImportNode is needed because the kept element belongs to a different document than
            // node.
            if (location.View3DNode != null)
                node.AppendChild(node.OwnerDocument.ImportNode(location.View3DNode, true));
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("position");
        }

        protected override Asset BuildNewAsset(string suggestedName)
        {
            Location location = new Location();

            location.Id = GetValidId(suggestedName);
            location.Displayname = suggestedName;
            location.Path = Filter.PathFilter;

            AddAsset(location);

            return location;
        }

        /// <summary>
        /// All locations that lie in the given scene, in any shot
        /// </summary>
        public List<Location> GetAssetsAtScene(string sceneId)
        {
            List<Location> result = new List<Location>();

            foreach (Location location in GetTypedAssets())
            {
                // A location with several infos in the scene is still added only once.
                if (location.Locations.Exists(info => info.SceneId == sceneId))
                    result.Add(location);
            }

            return result;
        }
    }
}
