using System;
using System.Xml;
using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// This class represents an asset, that can be scripted
    /// </summary>
    public abstract class LogicAsset : Asset
    {
        /// <summary>
        /// The assets logic
        /// </summary>
        private AssetLogic assetLogic;

        /// <summary>
        /// The assets logic
        /// </summary>
        public AssetLogic Logic
        {
            get { return assetLogic; }
        }

        /// <summary>
        /// Gets the logic of the asset
        /// </summary>
        /// <returns></returns>
        public override AssetLogic GetLogic()
        {
            return assetLogic;
        }

        /// <summary>
        /// Constructs a new logicbasedasset
        /// </summary>
        public LogicAsset()
        {
            assetLogic = new AssetLogic();
            // Script changes of the logic are passed on to the pool as asset logic changes.
            assetLogic.ScriptChanged += new EventHandler(assetLogic_ScriptChanged);
        }

        /// <summary>
        /// Forwards event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetLogic_ScriptChanged(object sender, EventArgs e)
        {
            // Pool is used without a null check, so the script must change only while the asset is
            // in a pool.
            Pool.FireAssetLogicChanged(this);
        }

        /// <summary>
        /// Initializes the logic with current properties set
        /// </summary>
        public override void AddedToPool()
        {
            base.AddedToPool();
            // The base class runs first, then the pool's system properties are written into the
            // logic's properties.
            Pool.SetSystemProperties(Logic.Properties);
        }

        /// <summary>
        /// The Asset is removed from the pool
        /// </summary>
        public override void RemovingFromPool()
        {
            Logic.ControlledAsset = null;
            base.RemovingFromPool();
        }

        /// <summary>
        /// Initializes the asset based on an xml node
        /// </summary>
        /// <param name="topicNode"></param>
        public void FromXml(XmlNode topicNode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            XmlNode logicNode = topicNode.SelectSingleNode("logic");
            // The logic is bound to this asset before it parses its XML.
            assetLogic.ControlledAsset = this;
            // When the node has no "logic" child, null is passed on to the logic.
            assetLogic.FromXml(logicNode as XmlElement, loader, importAsGlobal);
        }

        /// <summary>
        /// Outputs asset as an node to an xml-file
        /// </summary>
        /// <param name="topic"></param>
        public void ToXml(XmlElement topic)
        {
            XmlElement logic = topic.OwnerDocument.CreateElement("logic");
            assetLogic.ToXml(logic);
            topic.AppendChild(logic);
        }

        /// <summary>
        /// This method is called, when the asset will be saved and is about to save its internal data.
        /// This method is to save subfiles, so the parent asset should override SaveSubfiles to ensure
        /// that subasset are saved.
        /// </summary>
        public override void OnSave(AbstractAssetLoader loader)
        {
            Logic.OnSave(loader);
        }

        /// <summary>
        /// This method is called, when the asset will be saved and is about to save its internal data
        /// This method is to save subfiles, so the parent asset should override SaveSubfiles to ensure
        /// that subasset are saved. This method should make *.backup files
        /// </summary>
        public override void OnSaveBackup(AbstractAssetLoader loader)
        {
            Logic.OnSaveBackup(loader);
        }

        /// <summary>
        /// This method is called, when the asset will be deleted and is about to remove its internal data.
        /// This method is to delete subfiles, so the parent asset should override method to ensure
        /// that subasset files are deletet and the asset can be deleted.
        /// </summary>
        public override void OnDeleteAssetFiles(AbstractAssetLoader loader)
        {
            Logic.OnDeleteAssetFiles(loader);
        }


        /// <summary>
        /// This method is used to when validating the asset to check whether this asset references
        /// the asset that is handed over as a param.
        /// </summary>
        /// <param name="a">The asset to be searched for</param>
        /// <returns></returns>
        public override bool UsesAsset(Asset a)
        {
            // Only the logic is checked; the base class is not asked.
            return Logic.UsesAsset(a);
        }

        /// <summary>
        /// start method, called when this asset is started by the parent scene.
        /// </summary>
        /// <param name="gameContext"></param>
        public void Start(GameContext gameContext)
        {
            // The logic is created in the constructor and only read through the property, so this
            // null check always passes here.
            if (Logic != null)
            {
                Logic.Start(gameContext);
            }
        }

        /// <summary>
        /// stop method, called when this asset is stopped by the parent scene.
        /// </summary>
        public void Stop()
        {
            if (Logic != null)
                Logic.Stop();

        }

        /// <summary>
        /// reset method, resets this asset to its initial state.
        /// </summary>
        public void Reset()
        {
            
        }
    }
}
