using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Marks a scene object as the visual of a logic asset and tells at which position(s) it
    /// stands. Enabling and disabling switches its renderers, colliders, lights and (unless told
    /// otherwise) sound sources; children with their own AssetIdentifier are separate objects and
    /// are left alone.
    /// </summary>
    [AddComponentMenu("GalsaNia/Identifier/Asset Identifier")]
    public class AssetIdentifier : MonoBehaviour
    {
        public delegate void AssetStateChangedHandler(string assetId);

        /// <summary>
        /// Id of the asset (item, character or atmosphere object) this object shows.
        /// </summary>
        public string AssetId;

        /// <summary>
        /// Position (location asset id) at which this object shows the asset.
        /// </summary>
        public string PositionId = "";

        /// <summary>
        /// Further positions at which this same object shows the asset.
        /// </summary>
        public string[] AdditionalPositionIds = new string[0];

        /// <summary>
        /// Reach for controller picking in world units; zero or below uses the picking default.
        /// </summary>
        public float PickingRange = 0f;

        /// <summary>
        /// Half-angle in degrees for controller picking; zero or below uses the picking default.
        /// </summary>
        public float PickingAngle = 0f;

        public event AssetStateChangedHandler AssetEnabled;
        public event AssetStateChangedHandler AssetDisabled;

        private bool _enabled = true;

        public bool IsEnabled
        {
            get { return _enabled; }
        }

        public void EnableAsset()
        {
            SetComponentsEnabled(true, false);
            _enabled = true;

            if (AssetEnabled != null)
                AssetEnabled(AssetId);
        }

        /// <summary>
        /// With ignoreSfx the sound sources keep playing, e.g. so a pick-up sound is not cut off
        /// when the picked item vanishes.
        /// </summary>
        public void DisableAsset(bool ignoreSfx)
        {
            SetComponentsEnabled(false, ignoreSfx);
            _enabled = false;

            if (AssetDisabled != null)
                AssetDisabled(AssetId);
        }

        private void SetComponentsEnabled(bool enabled, bool ignoreSfx)
        {
            foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
                if (IsOwnComponent(r)) r.enabled = enabled;

            foreach (Collider c in GetComponentsInChildren<Collider>(true))
                if (IsOwnComponent(c)) c.enabled = enabled;

            foreach (Light l in GetComponentsInChildren<Light>(true))
                if (IsOwnComponent(l)) l.enabled = enabled;

            if (ignoreSfx)
                return;

            foreach (AudioSource a in GetComponentsInChildren<AudioSource>(true))
            {
                if (!IsOwnComponent(a))
                    continue;
                if (!enabled && a.isPlaying)
                    a.Stop();
                a.enabled = enabled;
            }
        }

        /// <summary>
        /// False for components below a nested AssetIdentifier, which belong to another asset.
        /// </summary>
        private bool IsOwnComponent(Component component)
        {
            for (Transform t = component.transform; t != null && t != transform; t = t.parent)
            {
                if (t.GetComponent<AssetIdentifier>() != null)
                    return false;
            }
            return true;
        }
    }
}
