/*
 * Demo variant of the game application. It supplies a demo main menu, allows only two chapters of
 * episode_1, and after a finished chapter shows a language-specific end screen. It then stops the
 * game into the info state, which switches to the main menu after a delay of 60.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.View;
using GalsaNia.UnityPlugins.Game.View.Demo;

namespace GalsaNia.UnityPlugins.Game.GameApplications {
	public abstract class DemoGameApplication : AbstractGameApplication {
		

        protected override T InstantiateComponent<T>() {
			if (typeof(T) == typeof(MenuView)) {
				return new DemoMenuView(this) as T;
			}

			return base.InstantiateComponent<T>();
		}

        protected override void PostChapterComplete() {
            InfoScreenView.SetContent(new string[0]);
            InfoScreenView.SetBackground("demo/endscreen_" + GetBackgroundLang());

            InfoScreenView.SetAutoSwitchAppStateDelay(60, true);
            InfoScreenView.SetFollowApplicationState(ApplicationState.MainMenu);			
            RunAsync(AsyncStopGame(ApplicationState.Info));
        }

		public override bool IsChapterAvailable(string episodeName, string chapter) {
            Debug.Log("is available? " + episodeName + " - " + chapter);
			if (episodeName != "episode_1") return false;

            if (chapter == "abschnitt_00") return true;
            if (chapter == "abschnitt_01") return true;

            return false;
		}

        private string GetBackgroundLang() {
             // The text language wins unless it is "off", and only "de" maps to German, so
             // TextLang "off" with SpeachLang "de" picks demo/endscreen_de.
             string lang = Config.Data.TextLang != "off"
                ? Config.Data.TextLang
                : Config.Data.SpeachLang;

            switch (lang) {
                case "de": return "de";
                 default: return "en";
            }
        }

	}
}
