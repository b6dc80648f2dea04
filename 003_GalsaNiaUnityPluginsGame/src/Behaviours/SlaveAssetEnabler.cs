/*
 * Mirrors the enabled state of a parent's AssetIdentifier onto the AssetIdentifier on this
 * GameObject. Awake copies the parent's current state once and subscribes, so every later enable
 * or disable of the parent is repeated here.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	[AddComponentMenu("GalsaNia/Slave Asset Enabler")]
	[RequireComponent(typeof(AssetIdentifier))]  
    public class SlaveAssetEnabler : MonoBehaviour
    {

        public GameObject parent;



        // Use this for initialization
        public void Awake()
        {
            if (parent != null)
            {
                var o = parent.GetComponent<AssetIdentifier>();
                var identifier = GetComponent<AssetIdentifier>();

                // With no parent, or a parent lacking AssetIdentifier, nothing is linked and this
                // object's state is left as it is.
                if (o != null)
                {
                    o.AssetEnabled += OnEnabled;
                    o.AssetDisabled += OnDisabled;

                    if (o.IsEnabled)
                        identifier.EnableAsset();
                    else
                        identifier.DisableAsset(false);
                }
            }
        }

        private void OnEnabled(string assetId)
        {
            var identifier = GetComponent<AssetIdentifier>();
            identifier.EnableAsset();
        }

        private void OnDisabled(string assetId)
        {
            var identifier = GetComponent<AssetIdentifier>();
            identifier.DisableAsset(false);
        }
    }
}
