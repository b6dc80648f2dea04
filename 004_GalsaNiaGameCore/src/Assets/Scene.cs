using System;
using System.Collections.Generic;
using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// A place of the game. It is shown through one of its shots (camera views), may belong to
    /// a parent scene and keeps its runtime data (the puppets) in the game state.
    /// </summary>
    public class Scene : LogicAsset
    {
        private string currentShotName;
        private AssetRef parentScene;
        private List<Visualisation> visualisations;
        private SceneState state;

        public Scene()
        {
            currentShotName = "default";
            parentScene = new AssetRef();
            visualisations = new List<Visualisation>();
            // A new game state replaces the cached scene state
            PoolManager.Instance.GameStateChanged += Scene_GameStateChanged;
        }

        void Scene_GameStateChanged(object sender, EventArgs e)
        {
            state = null;
        }

        public override void RemovingFromPool()
        {
            base.RemovingFromPool();
            PoolManager.Instance.GameStateChanged -= Scene_GameStateChanged;
        }

        /// <summary>
        /// Name of the shot the scene is shown through
        /// </summary>
        public string CurrentShotName
        {
            get { return currentShotName; }
            set { currentShotName = value; }
        }

        /// <summary>
        /// The scene this one belongs to, "none" for top level scenes
        /// </summary>
        public AssetRef ParentScene
        {
            get { return parentScene; }
            set { parentScene = value; }
        }

        public List<Visualisation> Visualisations
        {
            get { return visualisations; }
        }

        /// <summary>
        /// State of the scene in the current game state
        /// </summary>
        public SceneState CurrentState
        {
            get
            {
                if (state == null)
                    state = PoolManager.Instance.CurrentGameState.GetSceneState(Id);
                return state;
            }
            set { state = value; }
        }

        public override bool UsesAsset(Asset a)
        {
            foreach (Visualisation viz in visualisations)
            {
                if (viz.UsesAsset(a))
                    return true;
            }

            return parentScene.ReferencedAsset == a || base.UsesAsset(a);
        }

        public override void ReplaceId(string oldId, string newId)
        {
            foreach (Visualisation viz in visualisations)
                viz.ReplaceId(oldId, newId);

            if (parentScene.AssetId == oldId)
                parentScene.AssetId = newId;

            base.ReplaceId(oldId, newId);
        }
    }
}
