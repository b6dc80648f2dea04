/*
 * Loads, saves and creates scene assets for a pool of scenes. Loading reads the id and the parent
 * reference itself and builds each visualisation through the factory given to the constructor. It
 * then leaves the rest of the element to the scene's own FromXml. Saving mirrors this with the
 * serializer and the scene's ToXml. A new scene gets a free id from the pool, is added to it and
 * then has its logic bound to itself.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of scenes; each scene has a parent scene reference, visualisations and a logic.
    /// </summary>
    public class ScenePool : GenericAssetPool<Scene>
    {
        /// <summary>
        /// Turns one visualisation element into a visualisation; a null result drops that element
        /// from the scene.
        /// </summary>
        VisualisationFactory CreateVisualisationFromXml;
        VisualisationSerializer VisualisationToXml;

        public ScenePool(string name, VisualisationFactory visFactory, VisualisationSerializer serializer)
            : base(name)
        {
            CreateVisualisationFromXml = visFactory;
            VisualisationToXml = serializer;
        }

        public override bool HasLogic
        {
            get { return true; }
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            Scene scene = new Scene();

            if (assetnode.Attributes["id"] != null)
                scene.Id = assetnode.Attributes["id"].Value;

            // The parent reference is bound to this pool, so a parent is looked up among scenes;
            // without a parentref attribute its id stays unset.
            scene.ParentScene = new AssetRef(this);
            if (assetnode.Attributes["parentref"] != null)
                scene.ParentScene.AssetId = assetnode.Attributes["parentref"].Value;

            foreach (XmlNode vn in assetnode.SelectNodes("visualisations/visualisation"))
            {
                // Elements without an id attribute are skipped before the factory is ever called.
                if (vn.Attributes["id"] == null)
                    continue;

                Visualisation vis = CreateVisualisationFromXml(vn);
                if (vis != null)
                    scene.Visualisations.Add(vis);
            }

            scene.FromXml(assetnode, loader, importAsGlobal);

            return scene;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            Scene scene = a as Scene;
            XmlDocument owner = node.OwnerDocument;

            node.SetAttribute("parentref", scene.ParentScene.AssetId);

            // All visualisations go into one "visualisations" element, each as a "visualisation"
            // child, the same path that AssetFromXml reads back.
            XmlElement visnodes = owner.CreateElement("visualisations");
            foreach (Visualisation vis in scene.Visualisations)
            {
                XmlElement visnode = owner.CreateElement("visualisation");
                VisualisationToXml(vis, visnode);
                visnodes.AppendChild(visnode);
            }
            node.AppendChild(visnodes);

            scene.ToXml(node);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("scene");
        }

        protected override Asset BuildNewAsset(string suggestedName)
        {
            Scene scene = new Scene();

            scene.Id = GetValidId(suggestedName);
            scene.Displayname = suggestedName;
            scene.Path = Filter.PathFilter;
            scene.ParentScene = new AssetRef(this);

            AddAsset(scene);

            // The logic is pointed back at its scene only once the scene is already in the pool.
            scene.Logic.ControlledAsset = scene;

            return scene;
        }
    }
}
