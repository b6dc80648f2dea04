using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Lazily created singleton; the getter has no lock, so concurrent first access can create more
    /// than one instance.
    /// </summary>
    public class Logger
    {
        public event AssetMessageEventHandler AssetUsed;

        private static Logger instance;

        private Logger()
        {
        }

        public static Logger Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Logger();
                }
                return instance;
            }

        }

        public void Reset()
        {
        }

        /// <summary>
        /// Wird von den Dastellungsklassen aufgerufen, wenn ein Asset benutzt wird (also wenn der Benutzer
        /// etwassieht oder in Händen hält.
        /// </summary>
        public void LogAssetUsed(Asset asset, string message)
        {
            // Only forwards the asset and message to subscribers; nothing is stored.
            RaiseAssetUsed(new AssetMessageEventArgs(asset,message));
        }

        private void RaiseAssetUsed(AssetMessageEventArgs assetMessageEventArgs)
        {
            if (AssetUsed != null)
            {
                AssetUsed(this, assetMessageEventArgs);
            }
        }
    }
}
