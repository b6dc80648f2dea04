/*
 * Keeps a scene atmosphere object's enabled flag and visual state in its persistence record:
 * InitState reads them back when the object is set up, while EnableAsset, DisableAsset and visual
 * state change notifications write them as they happen.
 */
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;

namespace GalsaNia.UnityPlugins.Game.SceneObjects {
    public class SceneAtmoObject : SceneObjectBase {
        public SceneAtmoObject(SceneManager manager, AssetIdentifier identifier) : base(manager, identifier) {
        }

        internal override void InitState(string currentSceneId, PersistenceState persistence) {
            base.InitState(currentSceneId, persistence);

            // Falls back to "default" when no visual state was saved.
            SetVisualState(persistence.GetData<string>("visualState", "value", "default"), false);

            // With no saved flag, the asset is left as the base setup made it.
            if (persistence.HasData("enabled")) {
                if (persistence.GetData<bool>("enabled", "value", false))
                    this.EnableAsset();
                else
                    this.DisableAsset();
            }
        }

        public override void EnableAsset() {
            _persistence.SetData<string>("enabled", "value", true.ToString());
            base.EnableAsset();
        }

        public override void DisableAsset(bool ignoreSfx = false) {
            _persistence.SetData<string>("enabled", "value", false.ToString());
            base.DisableAsset(ignoreSfx);
        }


        protected override void OnVisualStateChanged (IVisualStateProvider provider, string newState)
        {
			// Saving each change lets the next InitState restore it.
			_persistence.SetData<string>("visualState", "value", newState);
        }

    }
}
