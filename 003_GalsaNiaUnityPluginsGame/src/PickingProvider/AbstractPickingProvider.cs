/*
 * Base for picking providers: each keeps the Picking that owns it, must implement Enable and
 * Disable, and may override the empty per-frame and scene hooks or the position query, which
 * returns null by default. IsPickableSceneAsset gives subclasses a shared test for selectable
 * items.
 */
using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.PickingProvider
{
	public abstract class AbstractPickingProvider
	{
		public AbstractPickingProvider(Picking parent, bool enabled)
		{
            _parent = parent;
		}

		public abstract void Enable();
		public abstract void Disable();

        public virtual void Update()
        {
        }

		public virtual Vector3? GetPosition()
		{
			return null;
		}

        public virtual void OnSceneChange(SceneChangeRequest request)
        {
        }

        public virtual void OnSceneChanged(SceneChangeRequest request)
        {
        }

        public virtual void OnShotChanged(SceneCamera newShot)
        {
        }

        /// <summary>
        /// An item is pickable only if it allows interaction, its current location exists in the
        /// location pool, and one of that location's entries matches both the current scene id and
        /// the current shot.
        /// </summary>
        protected bool IsPickableSceneAsset(ItemAsset asset)
        {
            //return false: nicht auswählbar, return true: auswählbar
            if (asset.InteractionMode == InteractionMode.NoInteraction)
                return false;

            var currentStateContainer = asset.CurrentState;

            var location = PoolManager.Instance.GetPool<LocationPool>().GetTypedAssetById(currentStateContainer.CurrentLocation);

            if (location == null)
                return false;

            string currentSceneId = Parent.Application.GameContext.GameState.GetCurrentSceneId();
            string currentShot = Parent.Application.GameContext.GameState.GetCurrentShot();
            if(!location.Locations.Exists( loc => loc.SceneId == currentSceneId && loc.Shot == currentShot))
                return false;

            return true;
        }

        protected Picking Parent
        {
            get { return _parent; }
        }

        private Picking _parent;
	}
}
