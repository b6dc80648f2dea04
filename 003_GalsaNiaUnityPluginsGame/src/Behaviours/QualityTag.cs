/*
 * Attaches three inspector-editable booleans, low, medium and high, all true by default.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/Quality Tag")]
    public class QualityTag : MonoBehaviour
    {

        public bool low = true;
        public bool medium = true;
        public bool high = true;
    }
}
