using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.SceneChange
{
    /// <summary>
    /// Defines open values for a SceneChange, which are taken by the SceneChangeManager to actually process the change.
    /// </summary>
    public class SceneChangeRequest
    {

        /// <summary>
        /// Id of the scene to load.
        /// </summary>
        public string TargetSceneId { get; set; }
        /// <summary>
        /// Specified shot after the scene change
        /// </summary>
        public string TargetShot { get; set; }

        /// <summary>
        /// amount of time needed to fade away the scene.
        /// </summary>
        public float ExitFadeTime { get; set; }

        /// <summary>
        /// amount of time needed to fade the scene back in.
        /// </summary>
        public float EnterFadeTime { get; set; }

        /// <summary>
        /// Whether the character is placed in the new scene at all.
        /// </summary>
        public bool SpawnCharacter { get; set; }

        public bool WalkIn { get; set; }
        public bool UseCurtain { get; set; }

        /// <summary>
        /// When null, no explicit spawn point is supplied with the request.
        /// </summary>
        public ISpawnPoint SpawnPoint { get; set; }

    }
}
