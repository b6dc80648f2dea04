/*
 * Carries out script-level functions against a running game application: scene changes, shot
 * switches, visual state updates, game over and queries of the avatar's pose. Every scene
 * transition is built by SceneChangeFactory and handed to the SceneManager, and GoToScene uses the
 * shot name "default". Pose queries return the components as space-separated text and fall back to
 * the base implementation when there is no avatar character.
 */
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;
using GalsaNia.CSharpDataBinding;
using UnityEngine.SceneManagement;
using GalsaNia.UnityPlugins.Game.SceneChange;

namespace GalsaNia.UnityPlugins.Game
{
    public class ExportedFunctions : AbstractExportedFunctions
    {
        AbstractGameApplication _application = null;

        public ExportedFunctions(AbstractGameApplication application)
        {
            _application = application;
        }

        public override void GoToScene(string assetId)
        {
            _application.SceneManager.ChangeScene(SceneChangeFactory.BuildDefaultSceneChange(assetId, "default"));
        }
        public override void SwitchToScene(string assetId)
        {
            // Behaves the same as GoToScene.
            GoToScene(assetId);
        }
        public override void GoToShot(string assetId, string shotName)
        {
            _application.SceneManager.ChangeScene(SceneChangeFactory.BuildDefaultSceneChange(assetId,shotName));
        }

        public override void SpawnInScene(string assetId, string shotName, string position, string rotation)
        {
            _application.SceneManager.ChangeScene(SceneChangeFactory.BuildSpawnSceneChange(assetId, shotName, position,rotation));
        }

        public override void SetCurrentShot(string sceneId, string shotname)
        {
            // Only the shot name reaches the camera manager; sceneId is not used.
            _application.CameraManager.SwitchShot(shotname, false, null, true);
        }

        /// <summary>
        /// The scene object of the loaded scene takes the state at once; objects of other scenes
        /// take it from the item's state when their scene is entered.
        /// </summary>
        public override void SetVisualState(string assetId, string statename)
        {
            base.SetVisualState(assetId, statename);
            SceneObjectBase sceneObject = _application.SceneManager.GetObject(assetId);
            // A null object skips the immediate update, leaving only the base call's effect.
            if (sceneObject != null)
                sceneObject.SetVisualState(statename);
        }

        public override void GameOver()
        {
            // The game is unloaded before the state becomes MainMenu.
            _application.UnloadGame();
            _application.SetApplicationState(ApplicationState.MainMenu);
        }

        public override string GetAvatarPosition()
        {
            SceneCharacter avatar = _application.SceneManager.GetAvatarCharacter();
            if (avatar != null)
            {
                Vector3 pos = avatar.GameObject.transform.position;
                // string.Format uses the current culture, so on some locales the output reads like
                // "1,5 0 2,25".
                return string.Format("{0} {1} {2}", pos.x, pos.y, pos.z);
            }
            return base.GetAvatarPosition();
        }

        public override string GetAvatarRotation()
        {
            SceneCharacter avatar = _application.SceneManager.GetAvatarCharacter();
            if (avatar != null)
            {
                Quaternion rot = avatar.GameObject.transform.rotation;
                // Gives the quaternion's x, y, z, w components, not Euler angles.
                return string.Format("{0} {1} {2} {3}", rot.x, rot.y, rot.z,rot.w);
            }
            return base.GetAvatarRotation();
        }
    }
}
