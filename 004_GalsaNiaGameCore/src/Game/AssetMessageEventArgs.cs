/*
 * Pairs an asset with a text message as event data; the constructor sets both, and the public
 * setters allow later changes.
 */
using System;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    public class AssetMessageEventArgs : EventArgs
    {
        public Asset Asset { get; set; }
        public string Message { get; set; }

        public AssetMessageEventArgs(Asset a, string message)
        {
            Asset = a;
            Message = message;
        }
    }
}
