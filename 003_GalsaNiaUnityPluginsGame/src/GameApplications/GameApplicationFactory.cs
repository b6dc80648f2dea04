/*
 * Every call creates a new SteamGameApplication as the game application.
 */
using GalsaNia.UnityPlugins.Game.View;

namespace GalsaNia.UnityPlugins.Game.GameApplications {
    public class GameApplicationFactory {

        public static AbstractGameApplication CreateInstance() {
			return new SteamGameApplication();
        }

    }
}
