/*
 * Wraps an item asset as a scene object, leaving construction to LogicSceneObjectBase and exposing
 * the stored asset with its item type.
 */
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    public class SceneItem : LogicSceneObjectBase
    {
        public SceneItem(SceneManager manager, ItemAsset asset, AssetIdentifier identifier)
            : base(manager, asset, identifier)
        {
        }

        public ItemAsset Asset
        {
            // The as cast gives null instead of throwing if _asset is not an ItemAsset.
            get { return _asset as ItemAsset; }
        }
    }
}
