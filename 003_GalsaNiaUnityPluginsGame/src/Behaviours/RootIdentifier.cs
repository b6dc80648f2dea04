/*
 * Component holding one inspector-assigned Transform reference named Root.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/Identifier/Root Identifier")]
    public class RootIdentifier : MonoBehaviour
    {


        public Transform Root;
    }
}
