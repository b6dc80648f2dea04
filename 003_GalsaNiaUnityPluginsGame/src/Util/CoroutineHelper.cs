using System.Collections;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Util
{
    public static class CoroutineHelper
    {
        /// <summary>
        /// Coroutine that ends after the given number of milliseconds of real time have passed;
        /// it yields once per frame until then.
        /// </summary>
        public static IEnumerator WaitForMiliseconds(int milliseconds)
        {
            float end = Time.realtimeSinceStartup + milliseconds / 1000f;
            while (Time.realtimeSinceStartup < end)
                yield return null;
        }
    }
}
