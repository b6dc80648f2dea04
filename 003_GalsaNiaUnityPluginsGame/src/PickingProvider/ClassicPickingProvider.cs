/*
 * Finds the item under the cursor by casting a camera ray through the cursor position into two
 * picking layers, and writes the nearest pickable item asset to the game context's MouseOverItem.
 * Update stops early when picking is off, when there is no game context, or when the debug view
 * clips the cursor. Otherwise it calls GetMouseOverItem, which maps each hit collider through its
 * AssetIdentifier and the pool manager to an ItemAsset. GetPosition casts one ray on the same
 * layers and returns the world point it hits, if any.
 */
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.PickingProvider
{
    /// <summary>
    /// Picking Provider which uses screen pos to raycast into the scene to retrieve interactables
    /// </summary>
    public class ClassicPickingProvider : AbstractPickingProvider
    {

        private bool _enabled;
        private int hitLayer;
        private float hitDistance;

        public ClassicPickingProvider(Picking parent, bool enabled)
            : base(parent, enabled)
        {
            // LayerMask.NameToLayer returns a layer index, and shifting 1 by it builds a bit mask;
            // with layers 8 and 9 the mask is 256 | 512 = 768.
            hitLayer = 1 << LayerMask.NameToLayer("Asset Picking");
            hitLayer |= 1 << LayerMask.NameToLayer("Movement Picking");
            // An infinite distance lets rays reach any collider on the masked layers.
            hitDistance = float.PositiveInfinity;
            _enabled = enabled;
        }

        public override void Enable()
        {
            _enabled = true;
        }

        public override void Disable()
        {
            _enabled = false;
            // Clearing the hover target keeps the context from holding a stale item while picking
            // is off.
            if (Parent.Context != null)
            {
                Parent.Context.MouseOverItem = null;
            }
        }

        public override void Update()
        {
            if (!_enabled) return;

            if (Parent.Application.GameContext == null)
                return;

            // check clipping
            if (Parent.Application.DebugView != null &&
                Parent.Application.DebugView.IsClipping(Parent.Application.InputManager.CursorPosition))
                return;

            // This is assigned on every frame that gets this far, so it becomes null when the ray
            // hits nothing pickable.
            Parent.Application.GameContext.MouseOverItem = GetMouseOverItem();
        }

        private ItemAsset GetMouseOverItem()
        {
            SceneCamera cam = Parent.Application.CameraManager.CurrentCamera;
            if (cam == null)
                return null;

            ItemAsset hitAsset = null;
            float _minDistance = float.MaxValue;

            Ray r = cam.Camera.ScreenPointToRay(Parent.Application.InputManager.CursorPosition);
            // RaycastAll returns every hit along the ray in no guaranteed order, so the loop keeps
            // the nearest hit that resolves to a pickable ItemAsset. For example, with pickable
            // hits at 5 and 2, the one at 2 wins, and a nearer collider without an asset does not
            // hide a farther item.
            RaycastHit[] hits = Physics.RaycastAll(r, hitDistance, hitLayer);
            foreach (RaycastHit h in hits)
            {
                AssetIdentifier id = Parent.Application.FindComponent<AssetIdentifier>(h.collider.gameObject);
                if (id == null)
                    continue;

                ItemAsset ia = PoolManager.Instance.GetAssetById(id.AssetId) as ItemAsset;
                if (ia == null)
                    continue;

                if (!IsPickableSceneAsset(ia))
                    continue;

                if (h.distance < _minDistance)
                {
                    _minDistance = h.distance;
                    hitAsset = ia;
                }
            }
            return hitAsset;
        }

        public override Vector3? GetPosition()
        {
            SceneCamera cam = Parent.Application.CameraManager.CurrentCamera;
            if (cam != null)
            {
                int hitLayer = 1 << LayerMask.NameToLayer("Asset Picking") | 1 << LayerMask.NameToLayer("Movement Picking");
                Ray r = cam.Camera.ScreenPointToRay(Parent.Application.InputManager.CursorPosition);
                RaycastHit h;
                if (Physics.Raycast(r, out h, hitDistance, hitLayer))
                {
                    return h.point;
                }
            }
            return null;
        }

        private AssetIdentifier FindAssetIdentifier(GameObject go)
        {
            AssetIdentifier id = go.GetComponent<AssetIdentifier>();
            if (id != null)
                return id;

            if (go.transform.parent != null)
                return FindAssetIdentifier(go.transform.parent.gameObject);

            return null;
        }

    }
}
