using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.SceneChange;

namespace GalsaNia.UnityPlugins.Game.Minigames
{
    /// <summary>
    /// Base of the Unity side of a minigame. The MinigameManager creates one instance per
    /// [Minigame] id, starts and stops it when the logic does, updates it every frame while it
    /// runs and passes scene changes on. A minigame ends by sending "win" or "lose" to the logic.
    /// </summary>
    public abstract class AbstractMinigame
    {
        private readonly MinigameManager _manager;

        protected AbstractMinigame(MinigameManager manager)
        {
            _manager = manager;
        }

        public AbstractGameApplication Application
        {
            get { return _manager.Application; }
        }

        /// <summary>
        /// Called when the logic starts this minigame.
        /// </summary>
        public abstract void StartMinigame();

        /// <summary>
        /// Called when the logic stops this minigame; undoes what StartMinigame set up.
        /// </summary>
        public abstract void StopMinigame();

        /// <summary>
        /// Called once per frame while this minigame runs.
        /// </summary>
        public virtual void Update()
        {
        }

        /// <summary>
        /// Called after a scene change while this minigame runs, e.g. to set up once its scene is
        /// loaded.
        /// </summary>
        public virtual void OnSceneChanged(SceneChangeRequest request)
        {
        }

        /// <summary>
        /// Sends an event (such as "win" or "lose") to the logic of the running minigame.
        /// </summary>
        protected void SendEvent(string eventName)
        {
            _manager.SendEvent(eventName);
        }
    }
}
