using System.Collections.Generic;
using System.Xml;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Lets a logic listen to a property of another asset: when the property changes, the
    /// listening logic receives the given event with the new value.
    /// </summary>
    public class AssetLogicListener
    {
        private AssetLogic owner;
        private AssetRef asset;
        private string property;
        private string eventName;

        public AssetLogicListener(AssetLogic owner, AssetRef asset, string property, string eventName)
        {
            this.owner = owner;
            this.asset = asset;
            this.property = property;
            this.eventName = eventName;
        }

        /// <summary>
        /// The asset whose property is watched
        /// </summary>
        public AssetRef Asset
        {
            get { return asset; }
        }

        public string Property
        {
            get { return property; }
        }

        public string Event
        {
            get { return eventName; }
        }

        public void PropertyChanged(object value)
        {
            owner.Send(eventName, value);
        }
    }

    /// <summary>
    /// The listeners of a logic, read from and written to its "listener" elements:
    /// &lt;listener assetid=".." property=".." event=".."/&gt;. Loaded listeners are registered
    /// with the pool manager.
    /// </summary>
    public class AssetLogicListenersCollection
    {
        private List<AssetLogicListener> listeners;

        public AssetLogicListenersCollection()
        {
            listeners = new List<AssetLogicListener>();
        }

        private void Add(AssetLogicListener listener)
        {
            listeners.Add(listener);
            PoolManager.Instance.RegisterAssetPropertyListener(listener);
        }

        public void FromXml(XmlElement logicnode, AssetLogic owner)
        {
            foreach (XmlNode node in logicnode.SelectNodes("listener"))
            {
                XmlElement element = node as XmlElement;
                if (!element.HasAttribute("assetid") || !element.HasAttribute("property"))
                    continue;

                string assetId = element.GetAttribute("assetid");
                AssetRef assetRef = new AssetRef(PoolManager.Instance.GetPoolByAssetId(assetId));
                assetRef.AssetId = assetId;

                string eventName = element.HasAttribute("event") ? element.GetAttribute("event") : element.GetAttribute("property");

                Add(new AssetLogicListener(owner, assetRef, element.GetAttribute("property"), eventName));
            }
        }

        public void ToXml(XmlElement logicnode)
        {
            foreach (AssetLogicListener l in listeners)
            {
                XmlElement element = logicnode.OwnerDocument.CreateElement("listener");
                element.SetAttribute("assetid", l.Asset.AssetId);
                element.SetAttribute("property", l.Property);
                element.SetAttribute("event", l.Event);
                logicnode.AppendChild(element);
            }
        }
    }
}
