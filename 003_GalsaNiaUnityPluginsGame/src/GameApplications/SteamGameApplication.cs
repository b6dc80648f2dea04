using System;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.ApplicationComponents.Steam;
using GalsaNia.UnityPlugins.Game.Media;

namespace GalsaNia.UnityPlugins.Game.GameApplications
{
    /// <summary>
    /// The application of the Steam build: achievements and savegames go through Steam. The Steam
    /// API is started before the base class builds the components, because the Steam components
    /// take it in their constructors; the game does not start without it.
    /// </summary>
    public class SteamGameApplication : AbstractGameApplication
    {
        private ManagedSteam.Steam _steamApi = StartSteam();

        public ManagedSteam.Steam SteamApi
        {
            get { return _steamApi; }
        }

        public SteamGameApplication()
            : base()
        {
        }

        private static ManagedSteam.Steam StartSteam()
        {
            ManagedSteam.Steam steam = ManagedSteam.Steam.Initialize();
            if (steam == null)
                throw new InvalidOperationException("Steam could not be started.");
            return steam;
        }

        protected override T InstantiateComponent<T>()
        {
            if (typeof(T) == typeof(AchievementManager))
                return new SteamAchievementManager(this) as T;

            if (typeof(T) == typeof(SavegameManager))
                return new SteamSavegameManager(this) as T;

            if (typeof(T) == typeof(AbstractVideoPlayer))
                return new MovieVideoPlayer(this) as T;

            return base.InstantiateComponent<T>();
        }

        /// <summary>
        /// Steam's callbacks (stats received and stored) are delivered once per frame.
        /// </summary>
        public override void OnUpdate()
        {
            _steamApi.Update();

            base.OnUpdate();
        }

        public override void OnQuit()
        {
            base.OnQuit();

            _steamApi.Shutdown();
        }
    }
}
