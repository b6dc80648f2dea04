using System;
using System.Globalization;
using System.IO;
using System.Xml;
using GalsaNia.UnityPlugins.Game.InputProvider;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Writes a bug report when the player presses the bug report key: one XML file in the
    /// "bugreports" folder of the data folder with the game version, the application state, the
    /// loaded episode, chapter, scene and shot, and a copy of the running game state.
    /// </summary>
    [RequireApplicationComponent(typeof(Config))]
    public class BugReporter : AbstractApplicationComponent
    {
        public const string BUGREPORT_FOLDER = "bugreports";
        public const string BUGREPORT_EXTENSION = "xml";

        /// <summary>
        /// The report key is handled before the other handlers of the action.
        /// </summary>
        private const int HANDLER_PRIORITY = 0;

        public BugReporter(AbstractGameApplication application)
            : base(application)
        {
        }

        public override void Init()
        {
            Application.InputManager.RegisterActionActivated(InputAction.BugreportAction, OnBugreportAction, HANDLER_PRIORITY);

            base.Init();
        }

        public override void OnQuit()
        {
            Application.InputManager.UnRegisterActionActivated(InputAction.BugreportAction, OnBugreportAction, HANDLER_PRIORITY);
        }

        private bool OnBugreportAction(InputAction action, bool handled)
        {
            if (handled)
                return false;

            string file = WriteReport();
            Debug.Log("bug report written to '" + file + "'");
            return true;
        }

        private string GetBugReportFolder()
        {
            return Path.Combine(Application.Config.DataFolder, BUGREPORT_FOLDER);
        }

        /// <summary>
        /// Writes the report and returns its file name; reports never overwrite each other.
        /// </summary>
        private string WriteReport()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("bugreport");
            doc.AppendChild(root);

            DateTime now = DateTime.Now;
            root.SetAttribute("date", now.ToString("s", CultureInfo.InvariantCulture));
            root.SetAttribute("game", Application.GetGameName());
            root.SetAttribute("version", Application.GetGameVersion().ToString(CultureInfo.InvariantCulture));
            root.SetAttribute("state", Application.ApplicationState.ToString());
            root.SetAttribute("platform", UnityEngine.Application.platform.ToString());

            string episode = Application.GetCurrentEpisodeName();
            string chapter = Application.GetCurrentChapterName();
            if (episode != null)
                root.SetAttribute("episode", episode);
            if (chapter != null)
                root.SetAttribute("chapter", chapter);

            if (Context != null && Context.GameState != null)
            {
                root.SetAttribute("scene", Context.GameState.GetCurrentSceneId());
                root.SetAttribute("shot", Context.GameState.GetCurrentShot());

                XmlElement gamestate = doc.CreateElement("gamestate");
                XmlDocument state = Context.CopyGameState();
                if (state.DocumentElement != null)
                    gamestate.AppendChild(doc.ImportNode(state.DocumentElement, true));
                root.AppendChild(gamestate);
            }

            string folder = GetBugReportFolder();
            Directory.CreateDirectory(folder);

            string name = "bugreport_" + now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
            string file = Path.Combine(folder, name + "." + BUGREPORT_EXTENSION);
            for (int num = 1; File.Exists(file); num++)
                file = Path.Combine(folder, name + "_" + num + "." + BUGREPORT_EXTENSION);

            doc.Save(file);
            return file;
        }
    }
}
