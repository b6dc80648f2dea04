/*
 * Holds a target shot name and, at Start, moves this GameObject and every descendant, recursively
 * and depth first, onto the layer named Asset Picking.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/Identifier/Shot Change Identifier")]
    public class ShotChangeIdentifier : MonoBehaviour
    {
        public string TargetShot;

        public void Start()
        {
            SetLayer(gameObject, LayerMask.NameToLayer("Asset Picking"));
        }

        private void SetLayer(GameObject go, int value)
        {
            go.layer = value;
            foreach (Transform t in go.transform)
            {
                SetLayer(t.gameObject, value);
            }
        }
    }
}
