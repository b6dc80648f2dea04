/*
 * Builds SceneChangeRequest presets for four situations, which differ in fade times, walk-in,
 * curtain, and whether and where the character spawns.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.SceneChange
{
    /// <summary>
    /// Static Class that creates SceneChangeRequest objects used by ScneChangeManager
    /// </summary>
    public class SceneChangeFactory
    {

        /// <summary>
        /// Uses half-second fades out and in, with curtain, character spawn and walk-in; the target
        /// shot defaults to "default".
        /// </summary>
        public static SceneChangeRequest BuildDefaultSceneChange(string sceneId, string targetShot = "default")
        {
            return new SceneChangeRequest()
            {
                TargetSceneId = sceneId,
                TargetShot = targetShot,
                ExitFadeTime = 0.5f,
                EnterFadeTime = 0.5f,
                SpawnCharacter = true,
                WalkIn = true,
                UseCurtain = true,
            };
        }

        /// <summary>
        /// Uses no exit fade and a two-second fade in, without curtain or walk-in. The character
        /// spawns only when a spawn point is passed, so a call with none leaves SpawnCharacter
        /// false.
        /// </summary>
        public static SceneChangeRequest BuildGameStartedSceneChange(string sceneId, string targetShot = "default", ISpawnPoint spawnPoint = null)
        {
            return new SceneChangeRequest()
            {
                TargetSceneId = sceneId,
                TargetShot = targetShot,
                ExitFadeTime = 0.0f,
                EnterFadeTime = 2.0f,
                WalkIn = false,
                UseCurtain = false,
                SpawnPoint = spawnPoint,
                SpawnCharacter = spawnPoint == null ? false : true,
            };
        }

        /// <summary>
        /// Matches the default change, except that the character is placed at a ManualSpanPoint
        /// built from the given position and rotation strings instead of walking in.
        /// </summary>
        public static SceneChangeRequest BuildSpawnSceneChange(string sceneId, string targetShot, string position, string rotation)
        {
            return new SceneChangeRequest()
            {
                TargetSceneId = sceneId,
                TargetShot = targetShot,
                ExitFadeTime = 0.5f,
                EnterFadeTime = 0.5f,
                WalkIn = false,
                UseCurtain = true,
                SpawnPoint = new ManualSpanPoint(position, rotation),
                SpawnCharacter = true,
            };
        }

        /// <summary>
        /// Cuts instantly to the default shot, with no fades, curtain, walk-in or character.
        /// </summary>
        public static SceneChangeRequest BuildBenchmarkSceneChange(string sceneId)
        {
            return new SceneChangeRequest()
            {
                TargetSceneId = sceneId,
                TargetShot = "default",
                ExitFadeTime = 0.0f,
                EnterFadeTime = 0.0f,
                WalkIn = false,
                UseCurtain = false,
                SpawnCharacter = false
            };
        }
    }
}
