/*
 * Carries one Asset as event data; the constructor stores it and handlers can read or replace it.
 */
using System;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Assets.Pools
{
    public class AssetEventArgs : EventArgs
    {
        private Asset asset;

        public Asset Asset
        {
            get { return asset; }
            set { asset = value; }
        }

        public AssetEventArgs(Asset a)
        {
            asset = a;
        }

    }
}
