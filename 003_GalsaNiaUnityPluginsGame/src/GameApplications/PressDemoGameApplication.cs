/*
 * A demo variant of the game application. It hides the bonus menu entry and wraps play in info
 * screens. A fresh start of the episode's first chapter shows three start texts before play.
 * Finishing a chapter shows two end texts and then the main menu.
 */
using System;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using Object = UnityEngine.Object;

namespace GalsaNia.UnityPlugins.Game.GameApplications
{
    public abstract class PressDemoGameApplication : AbstractGameApplication
    {
        protected override void AppPostInit()
        {
            MenuView.EnableLabel("menu_bonus", false);
        }

        protected override void PostStartChapterAsync(bool isLoad, string chapter)
        {
            // Loading a save, or starting any chapter other than the first, goes straight to
            // Ingame.
            if (!isLoad && ChapterLoader.LoadedEpisode.Chapters[0].ChapterName == chapter)
            {
                InfoScreenView.SetContent("start_1", "start_2", "start_3");
                InfoScreenView.SetFollowApplicationState(ApplicationState.Ingame);
                SetApplicationState(ApplicationState.Info);
            }
            else
            {
                SetApplicationState(ApplicationState.Ingame);
            }
        }

        protected override void PostChapterComplete()
        {
            InfoScreenView.SetContent("end_1", "end_2");
            InfoScreenView.SetFollowApplicationState(ApplicationState.MainMenu);
            SetApplicationState(ApplicationState.Info);
        }
    }
}
