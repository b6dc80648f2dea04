/*
 * Links a scene object to a game item asset. On scene init it shows or hides the object depending
 * on whether the asset's logical location belongs to the loaded scene. It then applies the visual
 * state stored on the asset. Each later visual state change is written back to the asset, so the
 * next init restores it.
 */
using System;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;

using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    public class LogicSceneObjectBase : SceneObjectBase
    {
        #region Fields
        protected GalsaNia.Game.Core.Assets.ItemAsset _asset;
        #endregion

        #region Properties
        public GalsaNia.Game.Core.Assets.ItemAsset Asset
        {
            get
            {
                return _asset;
            }
        } 
        #endregion

        #region Constructors
        public LogicSceneObjectBase(SceneManager manager, ItemAsset asset, AssetIdentifier identifier) : base(manager, identifier)
        {
            _asset = asset;
        } 
        #endregion

        #region Operations

        internal override void InitState(string currentSceneId, GalsaNia.Game.Core.Game.PersistenceState persistence)
        {
            // The base runs first so that _persistence is set and any saved attachment is replayed
            // before visibility is decided.
            base.InitState(currentSceneId, persistence);

            // position and state are currenly logical properties
            if (IsAsssetInScene(currentSceneId))
                EnableAsset();
            else
                DisableAsset();
            
            // The stored state comes from the asset, which OnVisualStateChanged keeps current, so
            // the object reappears as it was left.
            SetVisualState(_asset.CurrentState.VisualisationId);
        }

        #region EventHandler
        /// <summary>
        /// Copies every state the visual state component reports onto the asset, which is where
        /// InitState reads it back from.
        /// </summary>
        protected override void OnVisualStateChanged(IVisualStateProvider provider, string newState)
        {
             _asset.CurrentState.VisualisationId = newState;
        }
        #endregion

        /// <summary>
        /// True when the asset is in the scene at the identifier's main position or at any of its
        /// additional positions; checking stops at the first match.
        /// </summary>
        protected bool IsAsssetInScene(string sceneId)
        {
            if (IsAssetInScene(sceneId, _identifier.PositionId))
                return true;

            foreach (string pos in _identifier.AdditionalPositionIds)
                if (IsAssetInScene(sceneId, pos))
                    return true;
                        
            return false;

        }

        /// <summary>
        /// A position counts only if it is the asset's current logical location and that location
        /// is mapped to the given scene; the current character is the one exception.
        /// </summary>
        protected bool IsAssetInScene(string sceneId, string positionId)
        {
            // The current character is present at an "avatar" position whatever location is stored
            // for it.
            if (_manager.Context.CurrentCharacter.Id == _asset.Id && positionId == "avatar")
                return true;

            // logical position of named assets may not be the same as the visual position of the scene object!
            if (_asset.CurrentState.CurrentLocation != positionId)
                return false;

            // Example: with CurrentLocation "L" and positionId "L", the asset is in scene "S" only
            // if the pool holds a location "L" with an entry whose SceneId is "S"; an unknown id
            // gives false.
            Location location = PoolManager.Instance.GetPool<LocationPool>().GetTypedAssetById(positionId);
            if (location == null)
                return false;

            if (!location.Locations.Exists(info => info.SceneId == sceneId))
                return false;

            return true;
        } 
        #endregion

    }
}
