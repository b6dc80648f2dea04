using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public partial class FilterManager
    {
        /// <summary>
        /// Switches the behaviours and renderers of a filtered object. The object itself stays
        /// active and its shot and quality tags stay enabled, so the next FilterScene still finds
        /// it and can switch it back on.
        /// </summary>
        private void SetEnabled(GameObject go, bool enabled)
        {
            foreach (Behaviour behaviour in go.GetComponents<Behaviour>())
            {
                if (behaviour is ShotTag || behaviour is QualityTag)
                    continue;

                if (behaviour.enabled != enabled)
                    behaviour.enabled = enabled;
            }

            foreach (Renderer renderer in go.GetComponents<Renderer>())
            {
                if (renderer.enabled != enabled)
                    renderer.enabled = enabled;
            }
        }
    }
}
