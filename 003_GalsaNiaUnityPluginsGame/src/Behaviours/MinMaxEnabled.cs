using System;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// An optional random range set in the inspector, e.g. a random volume or pause length.
    /// A struct, so an unset field is a valid, disabled range.
    /// </summary>
    [Serializable]
    public struct MinMaxEnabled
    {
        public bool enabeld;
        public float min;
        public float max;

        /// <summary>
        /// Uniform random value between min and max (both inclusive); swapped bounds are allowed.
        /// </summary>
        public float GetRandomRange()
        {
            return UnityEngine.Random.Range(min, max);
        }
    }
}
