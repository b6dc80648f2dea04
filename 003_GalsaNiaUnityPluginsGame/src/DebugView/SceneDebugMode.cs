/*
 * Provides the "Scene" page of the debug view. On every scene change it rebuilds an options list
 * with one entry per scene in the scene pool; choosing an entry asks the application's scene
 * manager to switch to that scene with a default scene change. Update and PrintContent forward to
 * that list. PrintContent first shows the current chapter name and scene id, but only once the
 * game logic is loaded.
 */
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView {
    class SceneDebugMode : DebugMode {
        public override string Name {
            get {
                return "Scene";
            }
        }

        public override string Description {
            get {
                return "";
            }
        }

        public SceneDebugMode(DebugView view) : base(view) {
            // The list stays empty until the first OnSceneChanged fills it.
            _options = new OptionsCollection();
        }

        public override void OnSceneChanged(SceneChangeRequest request) {
            base.OnSceneChanged(request);
            // Emptied first so repeated scene changes do not stack duplicate entries.
            _options.Clear();
            _options.AddHeader("Available Scenes:");

            foreach (Scene scene in PoolManager.Instance.GetPool<ScenePool>().GetAssets()) {
                // A local copy per iteration gives each callback its own scene id.
                string sceneId = scene.Id;
                _options.AddOption(sceneId, () => View.Application.SceneManager.ChangeScene(SceneChangeFactory.BuildDefaultSceneChange(sceneId)));
            }
        }

        public override void Update() {
            _options.Update();
        }

        public override void PrintContent() {
            if (View.Application != null && View.Application.GameContext != null) {
                string chapter = View.Application.GetCurrentChapterName();
                string scene = View.Application.GameContext.CurrentScene.Id;

                GUILayout.BeginVertical(GetBackgroundStyle());
                GUILayout.Label("Chapter:\n" + chapter);
                GUILayout.Label("Scene:\n" + scene);
                GUILayout.Label(" ");
                GUILayout.EndVertical();
                _options.PrintContent();
            }
            else {
                GUILayout.Label("Logic not loaded!");
            }
        }

        private OptionsCollection _options;
    }
}
