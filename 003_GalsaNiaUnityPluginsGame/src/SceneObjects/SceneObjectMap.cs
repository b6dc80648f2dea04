/*
 * Two-level lookup of scene objects, from asset id to a LocationMap of position id to object.
 * Insert creates a SceneAtmoObject, SceneCharacter or SceneItem and registers it under each of its
 * position ids, so one object can sit under several keys. Find falls back to any object of the
 * asset when the location is unknown.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    class LocationMap : Dictionary<string, SceneObjectBase>
    {
    }
    class SceneObjectMap : Dictionary<string, LocationMap>
    {
        private SceneManager _manager;
        public SceneObjectMap(SceneManager manger)
        {
            _manager = manger;
        }

        /// <summary>
        /// Atmosphere objects sit under the empty position key, so a second insert for the same
        /// asset id throws the ArgumentException of Dictionary.Add.
        /// </summary>
        public SceneObjectBase Insert(AssetIdentifier identifier, string currentSceneId)
        {
            SceneAtmoObject atmo = new SceneAtmoObject(_manager, identifier);
            if (!base.ContainsKey(identifier.AssetId))
                base.Add(identifier.AssetId, new LocationMap());
            base[identifier.AssetId].Add("", atmo);
            return atmo;
        }

        public SceneObjectBase Insert(ItemAsset asset, AssetIdentifier identifier, string currentSceneId)
        {
            SceneObjectBase sceneObj = null;
            if (asset is Character)
                sceneObj = new SceneCharacter(_manager, asset as Character, identifier);
            else
                sceneObj = new SceneItem(_manager, asset, identifier);

            if (!base.ContainsKey(asset.Id))
                base.Add(asset.Id, new LocationMap());
            // The main and additional position ids must differ from each other and from ids
            // already present, since Add throws on duplicates.
            base[asset.Id].Add(identifier.PositionId, sceneObj);
            foreach (string addPos in identifier.AdditionalPositionIds)
                base[asset.Id].Add(addPos, sceneObj);
            return sceneObj;
        }

        /// <summary>
        /// Find("lamp", "hall") with only a "kitchen" entry returns the kitchen object; which entry
        /// First picks follows the dictionary's enumeration order.
        /// </summary>
        public SceneObjectBase Find(string itemId, string locationId)
        {
            if (base.ContainsKey(itemId) && base[itemId].ContainsKey(locationId))
                return base[itemId][locationId];
            else if (base.ContainsKey(itemId) && base[itemId].Count > 0)
                return base[itemId].Values.First();
            else
                return null;
        }
    }
}
