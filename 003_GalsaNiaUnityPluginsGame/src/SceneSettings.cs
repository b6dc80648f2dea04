/*
 * Per-scene settings placed on a scene object: default low and high quality light probes, a
 * console image-effects switch, and switches that disable the main menu and notebook.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game
{
    [AddComponentMenu("GalsaNia/SceneSettings")]
    public class SceneSettings : MonoBehaviour
    {
        public LightProbes DefaultLQLightprobes = null;
        public LightProbes DefaultHQLightprobes = null;
        public bool ConsoleImageEffectsEnabled = true;

        public bool DisableMainMenu = false;

        public bool DisableNotebook = false;

    }
}
