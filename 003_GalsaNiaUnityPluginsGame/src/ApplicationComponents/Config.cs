using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// The player's settings and the persistence flags, kept in "config.xml" in the data folder the
    /// program runs with (UnityEngine.Application.dataPath), and the paths of everything the game
    /// reads from that folder:
    ///   config.xml                                   settings and persistence flags
    ///   episodes/&lt;episode&gt;/                          episode bundles (*.data)
    ///   episodes/&lt;episode&gt;/&lt;chapter&gt;/                chapter bundles (*.data)
    ///   episodes/&lt;episode&gt;/&lt;chapter&gt;/animations/     animation bundles of the chapter's scenes
    ///   logic/&lt;episode&gt;/&lt;chapter&gt;/                   chapter logic (gamestate.xml, pools, ...),
    ///                                                "common" as chapter for the episode's globals
    ///   lang/&lt;lang&gt;/&lt;episode&gt;/&lt;chapter&gt;/text/         localized texts
    ///   lang/&lt;lang&gt;/&lt;episode&gt;/&lt;chapter&gt;/assets/       localized asset bundles (*.data)
    ///   lang/&lt;lang&gt;/&lt;episode&gt;/&lt;chapter&gt;/speech/       spoken texts
    ///   savegames/                                   savegames
    /// Changes to Data take effect with ApplyChanges, which reports old and new settings through
    /// ConfigChanged and writes the file.
    /// </summary>
    public class Config : AbstractApplicationComponent
    {
        public const string CONFIG_FILE = "config.xml";
        public const string TEXT_LANG_OFF = "off";
        public const string DEFAULT_LANG = "en";

        private const string EPISODES_FOLDER = "episodes";
        private const string LOGIC_FOLDER = "logic";
        private const string LANG_FOLDER = "lang";
        private const string SAVEGAME_FOLDER = "savegames";
        private const string ANIMATION_FOLDER = "animations";
        private const string TEXT_FOLDER = "text";
        private const string ASSET_FOLDER = "assets";
        private const string SPEECH_FOLDER = "speech";

        public enum QualityType
        {
            Low,
            Medium,
            High
        }

        public enum InputType
        {
            Classic,
            Controller
        }

        /// <summary>
        /// One set of settings. ApplyChanges hands out copies, so an old set stays as it was.
        /// </summary>
        public class ConfigData
        {
            public InputType Input = InputType.Classic;
            public Resolution Resolution;
            public QualityType Quality = QualityType.High;
            public float MusicVolume = 1f;
            public float EffectVolume = 1f;
            public float SpeachVolume = 1f;
            public string SpeachLang = DEFAULT_LANG;
            public string TextLang = DEFAULT_LANG;
            public List<string> Persistence = new List<string>();

            public ConfigData Clone()
            {
                ConfigData copy = (ConfigData)MemberwiseClone();
                copy.Persistence = new List<string>(Persistence);
                return copy;
            }
        }

        /// <summary>
        /// The values the settings menu offers.
        /// </summary>
        public class ConfigValues
        {
            public InputType[] InputTypes;
            public QualityType[] QualityTypes;
            public Resolution[] Resolutions;
            public string[] SpeechLangs;
            public string[] TextLangs;
        }

        public delegate void ConfigChangedHandler(ConfigData oldConfig, ConfigData newConfig);

        /// <summary>
        /// Raised by ApplyChanges with the settings before and after.
        /// </summary>
        public event ConfigChangedHandler ConfigChanged;

        private ConfigData _data;
        /// <summary>
        /// The current settings; callers change them here and then call ApplyChanges.
        /// </summary>
        public ConfigData Data
        {
            get { return _data; }
        }

        private ConfigData _appliedData;

        private ConfigValues _values;
        public ConfigValues Values
        {
            get { return _values; }
        }

        private string _dataFolder;
        public string DataFolder
        {
            get { return _dataFolder; }
        }

        /// <summary>
        /// The file is read here and not in Init, because components created after this one (the
        /// chapter loader) already ask for paths and episodes while they are built.
        /// </summary>
        public Config(AbstractGameApplication application)
            : base(application)
        {
            _dataFolder = UnityEngine.Application.dataPath;

            _values = new ConfigValues();
            _values.InputTypes = (InputType[])Enum.GetValues(typeof(InputType));
            _values.QualityTypes = (QualityType[])Enum.GetValues(typeof(QualityType));
            _values.Resolutions = Screen.resolutions;
            string[] langs = FindLanguages();
            _values.SpeechLangs = langs;
            _values.TextLangs = langs.Concat(new string[] { TEXT_LANG_OFF }).ToArray();

            _data = CreateDefaultData(langs);
            LoadFile(_data);
            _appliedData = _data.Clone();
        }

        /// <summary>
        /// The stored resolution is requested at start; the application sets it after the next
        /// late update.
        /// </summary>
        public override void Init()
        {
            if (_data.Resolution.width > 0 && _data.Resolution.height > 0)
                Application.SetResolution(_data.Resolution);

            base.Init();
        }

        #region Settings

        /// <summary>
        /// Takes the changes made to Data, tells every listener the settings before and after, and
        /// writes them to the file.
        /// </summary>
        public void ApplyChanges()
        {
            ConfigData oldData = _appliedData;
            _appliedData = _data.Clone();

            SaveFile();

            if (ConfigChanged != null)
                ConfigChanged(oldData, _data.Clone());
        }

        public void AddPersistenceFlag(string flag)
        {
            if (_data.Persistence.Contains(flag))
                return;

            _data.Persistence.Add(flag);
            if (!_appliedData.Persistence.Contains(flag))
                _appliedData.Persistence.Add(flag);
            SaveFile();
        }

        public void RemovePersistenceFlag(string flag)
        {
            if (!_data.Persistence.Remove(flag))
                return;

            _appliedData.Persistence.Remove(flag);
            SaveFile();
        }

        /// <summary>
        /// The culture of the text language, or of the speech language while texts are off. An
        /// unknown language gives the invariant culture.
        /// </summary>
        public CultureInfo GetCultureInfo()
        {
            string lang = _data.TextLang != TEXT_LANG_OFF ? _data.TextLang : _data.SpeachLang;
            try
            {
                return CultureInfo.GetCultureInfo(lang);
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }

        #endregion

        #region Paths

        public string GetEpisodeDataPath(string episode)
        {
            return Path.Combine(Path.Combine(_dataFolder, EPISODES_FOLDER), episode);
        }

        public string GetDataChapterPath(string episode, string chapter)
        {
            return Path.Combine(GetEpisodeDataPath(episode), chapter);
        }

        public string GetChapterAnimationPath(string episode, string chapter)
        {
            return Path.Combine(GetDataChapterPath(episode, chapter), ANIMATION_FOLDER);
        }

        public string GetLogicChapterPath(string episode, string chapter)
        {
            return Path.Combine(Path.Combine(Path.Combine(_dataFolder, LOGIC_FOLDER), episode), chapter);
        }

        public string GetLangChapterTextPath(string episode, string chapter)
        {
            return GetLangChapterTextPath(episode, chapter, _data.TextLang);
        }

        public string GetLangChapterTextPath(string episode, string chapter, string lang)
        {
            return Path.Combine(GetLangChapterPath(episode, chapter, lang), TEXT_FOLDER);
        }

        public string GetLangChapterAssetPath(string episode, string chapter, string lang)
        {
            return Path.Combine(GetLangChapterPath(episode, chapter, lang), ASSET_FOLDER);
        }

        public string GetLangChapterSpeechPath(string episode, string chapter, string lang)
        {
            return Path.Combine(GetLangChapterPath(episode, chapter, lang), SPEECH_FOLDER);
        }

        public string GetSavegameFolder()
        {
            return Path.Combine(_dataFolder, SAVEGAME_FOLDER);
        }

        /// <summary>
        /// Texts switched off still leave the menus to be written in some language: "off" reads
        /// from the speech language.
        /// </summary>
        private string GetLangChapterPath(string episode, string chapter, string lang)
        {
            if (lang == TEXT_LANG_OFF)
                lang = _data.SpeachLang;

            // Before a chapter is set episode and chapter are null (common texts at start) and the
            // path leaves them out.
            return Path.Combine(Path.Combine(Path.Combine(Path.Combine(_dataFolder, LANG_FOLDER), lang), episode ?? ""), chapter ?? "");
        }

        /// <summary>
        /// An episode can be played when its logic is installed in the data folder.
        /// </summary>
        public bool IsEpisodeAvailable(string episode)
        {
            if (string.IsNullOrEmpty(episode))
                return false;

            return Directory.Exists(Path.Combine(Path.Combine(_dataFolder, LOGIC_FOLDER), episode));
        }

        #endregion

        #region File

        private string ConfigFilePath
        {
            get { return Path.Combine(_dataFolder, CONFIG_FILE); }
        }

        private string[] FindLanguages()
        {
            string langFolder = Path.Combine(_dataFolder, LANG_FOLDER);
            if (!Directory.Exists(langFolder))
                return new string[] { DEFAULT_LANG };

            string[] langs = Directory.GetDirectories(langFolder).Select(dir => Path.GetFileName(dir)).OrderBy(lang => lang, StringComparer.Ordinal).ToArray();
            return langs.Length > 0 ? langs : new string[] { DEFAULT_LANG };
        }

        /// <summary>
        /// Defaults for a first start: the language of the system if installed, else the first
        /// installed one, and the current screen resolution.
        /// </summary>
        private ConfigData CreateDefaultData(string[] langs)
        {
            ConfigData data = new ConfigData();

            string systemLang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            string lang = langs.Contains(systemLang) ? systemLang : langs[0];
            data.SpeachLang = lang;
            data.TextLang = lang;
            data.Resolution = Screen.currentResolution;

            return data;
        }

        /// <summary>
        /// Values missing in the file keep their defaults. A file that cannot be read is reported
        /// and the defaults stay.
        /// </summary>
        private void LoadFile(ConfigData data)
        {
            string path = ConfigFilePath;
            if (!File.Exists(path))
                return;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlElement root = doc.DocumentElement;

                string value;
                if ((value = GetValue(root, "input")) != null)
                    data.Input = (InputType)Enum.Parse(typeof(InputType), value, true);
                if ((value = GetValue(root, "quality")) != null)
                    data.Quality = (QualityType)Enum.Parse(typeof(QualityType), value, true);
                if ((value = GetValue(root, "musicvolume")) != null)
                    data.MusicVolume = float.Parse(value, CultureInfo.InvariantCulture);
                if ((value = GetValue(root, "effectvolume")) != null)
                    data.EffectVolume = float.Parse(value, CultureInfo.InvariantCulture);
                if ((value = GetValue(root, "speechvolume")) != null)
                    data.SpeachVolume = float.Parse(value, CultureInfo.InvariantCulture);
                if ((value = GetValue(root, "speechlang")) != null)
                    data.SpeachLang = value;
                if ((value = GetValue(root, "textlang")) != null)
                    data.TextLang = value;

                XmlElement resolution = root.SelectSingleNode("resolution") as XmlElement;
                if (resolution != null)
                {
                    Resolution res = new Resolution();
                    res.width = int.Parse(resolution.GetAttribute("width"), CultureInfo.InvariantCulture);
                    res.height = int.Parse(resolution.GetAttribute("height"), CultureInfo.InvariantCulture);
                    if (resolution.HasAttribute("refreshrate"))
                        res.refreshRate = int.Parse(resolution.GetAttribute("refreshrate"), CultureInfo.InvariantCulture);
                    data.Resolution = res;
                }

                data.Persistence.Clear();
                foreach (XmlElement flag in root.SelectNodes("persistence/flag"))
                {
                    if (!data.Persistence.Contains(flag.InnerText))
                        data.Persistence.Add(flag.InnerText);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("unable to read config '" + path + "': " + e.Message);
            }
        }

        private static string GetValue(XmlElement root, string name)
        {
            XmlNode node = root.SelectSingleNode(name);
            return node != null ? node.InnerText : null;
        }

        private void SaveFile()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("config");
            doc.AppendChild(root);

            AddValue(root, "input", _appliedData.Input.ToString());
            AddValue(root, "quality", _appliedData.Quality.ToString());
            AddValue(root, "musicvolume", _appliedData.MusicVolume.ToString(CultureInfo.InvariantCulture));
            AddValue(root, "effectvolume", _appliedData.EffectVolume.ToString(CultureInfo.InvariantCulture));
            AddValue(root, "speechvolume", _appliedData.SpeachVolume.ToString(CultureInfo.InvariantCulture));
            AddValue(root, "speechlang", _appliedData.SpeachLang);
            AddValue(root, "textlang", _appliedData.TextLang);

            XmlElement resolution = doc.CreateElement("resolution");
            resolution.SetAttribute("width", _appliedData.Resolution.width.ToString(CultureInfo.InvariantCulture));
            resolution.SetAttribute("height", _appliedData.Resolution.height.ToString(CultureInfo.InvariantCulture));
            resolution.SetAttribute("refreshrate", _appliedData.Resolution.refreshRate.ToString(CultureInfo.InvariantCulture));
            root.AppendChild(resolution);

            XmlElement persistence = doc.CreateElement("persistence");
            foreach (string flag in _appliedData.Persistence)
                AddValue(persistence, "flag", flag);
            root.AppendChild(persistence);

            try
            {
                if (!Directory.Exists(_dataFolder))
                    Directory.CreateDirectory(_dataFolder);
                doc.Save(ConfigFilePath);
            }
            catch (Exception e)
            {
                Debug.LogError("unable to write config '" + ConfigFilePath + "': " + e.Message);
            }
        }

        private static void AddValue(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = value;
            parent.AppendChild(element);
        }

        #endregion
    }
}
