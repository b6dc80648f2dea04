using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Use to enable/disable behaviours based on the shots (used for perf-gain).
    /// </summary>
    /// <example>
    /// Shot-IDs of the sample scene:
    ///  0: shot 1  off train 
    ///  1: shot 2  off train 
    ///  2: shot 3  off train 
    ///  3: shot 1  interior 
    ///  4: shot 1  exterior 
    ///  5: shot 2  interior 
    ///  6: shot 2  exterior 
    ///  7: shot 3  interior 
    ///  8: shot 3  exterior 
    ///  
    /// Assume you have a effect which has a default state of enabled:
    /// shotTag.Default = DefaultState.enabled
    /// 
    /// If you want to enable the effect for shot 2 in the train interior add
    /// shotTag.Tag = "5,6";
    /// 
    /// For enabling the same effect for the exterior it would look like this:
    /// shotTag.Tag = "4,5,6";
    /// 
    /// For a huge lot of effects (useful for save perf-gain), you also want to add:
    /// shotTag.Tag = "1,2,3,5,6,7,8";
    /// 
    /// If you want to disable it for shot 1 off train:
    /// shotTag.Tag = "0";
    /// </example>
    [AddComponentMenu("GalsaNia/Shot Tag")]
    public class ShotTag : MonoBehaviour
    {
        /// <summary>
        /// Only the values are defined here; Tag holds comma-separated shot IDs as in the example
        /// above.
        /// </summary>
        public enum DefaultState
        {
            Enabled = 0,
            Disabled = 1,
        }

        public DefaultState Default = DefaultState.Enabled;

        /// <summary>
        /// An empty string lists no shot IDs.
        /// </summary>
        public string Tag = "";
    }
}
