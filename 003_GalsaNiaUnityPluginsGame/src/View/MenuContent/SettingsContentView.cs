/*
 * Builds and runs a settings submenu: a table with one row per changeable setting, each row a name
 * label and an option spinner. OnInit fills the table from the config's value lists and skips any
 * list with fewer than two entries, while the three volume rows are always added. _settingSpinners
 * is the shared registry: whether a key is present decides which settings UpdateText localizes,
 * LoadSettingsFromConfig reads and Apply writes back. OnEnter copies the stored config into the
 * spinners and subscribes to click and stick events, and OnExit unsubscribes them. Apply writes
 * every present spinner's choice into Config.Data, calls ApplyChanges and then sets the
 * resolution.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using GalsaNia.UnityPlugins.Game.View.MenuContent.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
    internal class SettingsContentView : AbstractSubMenuContentView
    {
        /// <summary>
        /// Step between volume options: the loop below yields 10, 20, …, 100, which together with
        /// "off" makes eleven options, indexes 0 to 10.
        /// </summary>
        const int VOLUMEN_STEPS = 10;

        /// <summary>
        /// Each key names a table row, is its key in both dictionaries, and is the localization key
        /// for that row's label text.
        /// </summary>
        private const string INPUT = "menu_settings_input";
        private const string RESOLUTION = "menu_settings_resolution";
        private const string QUALITY = "menu_settings_quality";
        private const string SOUND = "menu_settings_sound";
        private const string MUSIC = "menu_settings_music";
        private const string SPEECH = "menu_settings_speach";
        private const string SUBTITLES = "menu_settings_subtitles";
        private const string SPOKEN = "menu_settings_spoken";

        private Table _table = null;
        private InteractableLabel _save = null;

        private InteractionGroup _group = null;
        private SettingsMenuSettings _settings = null;

        /// <summary>
        /// Row name labels and row spinners, filled only by AddTableItem under the same key, so
        /// both dictionaries always hold the same keys.
        /// </summary>
        private Dictionary<string, Label> _labels = new Dictionary<string, Label>();
        private Dictionary<string, OptionSpinner> _settingSpinners = new Dictionary<string, OptionSpinner>();

        public SettingsContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : 
            base(application, name, state)
        {
        }

        private void InitVolumeOptions()
        {
            // Option index is what matters for volume: Apply divides Selected by 10 and
            // LoadSettingsFromConfig multiplies by 10, so index 0 is off and index 10 is full
            // volume.
            var values = new List<OptionSpinner.Option>();
            values.Add(new OptionSpinner.Option(0f, "off"));
            for (int i = VOLUMEN_STEPS; i <= 100; i += VOLUMEN_STEPS)
            {
                values.Add(new OptionSpinner.Option(0.099999994f, String.Format("{0} %", i)));
            }

            // Volume rows are added unconditionally, unlike the config-driven rows below.
            AddTableItem(SPEECH, values);
            AddTableItem(SOUND, values);
            AddTableItem(MUSIC, values);
        }

        private void InitInputOptions()
        {
            // A null list or a single entry gives the player nothing to choose, so no row is
            // added, and Apply and LoadSettingsFromConfig then leave Input untouched.
            if (Application.Config.Values.InputTypes == null) return;
            if (Application.Config.Values.InputTypes.Length <= 1) return;

            var values = new List<OptionSpinner.Option>();
            foreach (var value in Application.Config.Values.InputTypes)
                values.Add(new OptionSpinner.Option(value));

            AddTableItem(INPUT, values);
        }

        private void InitQualityOptions()
        {
            if (Application.Config.Values.QualityTypes == null) return;
            if (Application.Config.Values.QualityTypes.Length <= 1) return;

            var values = new List<OptionSpinner.Option>();
            foreach (var value in Application.Config.Values.QualityTypes)
                values.Add(new OptionSpinner.Option(value));

            AddTableItem(QUALITY, values);
        }

        private void InitResolutionOptions()
        {
            if (Application.Config.Values.Resolutions == null) return;
            if (Application.Config.Values.Resolutions.Length <= 1) return;

            var values = new List<OptionSpinner.Option>();
            // Each option's value is the Resolution itself, so Apply can cast SelectedValue back
            // to Resolution; the shown text is e.g. "1920x1080".
            foreach (var value in Application.Config.Values.Resolutions)
                values.Add(new OptionSpinner.Option(value, String.Format("{0}x{1}", value.width, value.height)));

            AddTableItem(RESOLUTION, values);
        }

        private void InitSpeechLangOptions()
        {
            if (Application.Config.Values.SpeechLangs == null) return;
            if (Application.Config.Values.SpeechLangs.Length <= 1) return;

            var values = new List<OptionSpinner.Option>();
            foreach (var value in Application.Config.Values.SpeechLangs)
                values.Add(new OptionSpinner.Option(value));

            AddTableItem(SPOKEN, values);
        }

        private void InitTextLangOptions()
        {
            if (Application.Config.Values.TextLangs == null) return;
            if (Application.Config.Values.TextLangs.Length <= 1) return;

            var values = new List<OptionSpinner.Option>();
            foreach (var value in Application.Config.Values.TextLangs)
                values.Add(new OptionSpinner.Option(value));

            AddTableItem(SUBTITLES, values);
        }

        /// <summary>
        /// Creates one row: a right-aligned name label and a spinner with optional previous/next
        /// buttons. It then registers both by name, and Dictionary.Add throws if a name is added
        /// twice, so each Init method must run only once.
        /// </summary>
        private void AddTableItem(string name, List<OptionSpinner.Option> options)
        {
            var nameLabel = new BorderedLabel(Name + "/Name",
                                      Application.MenuView.Settings.DefaultTextFont,
                                      Application.MenuView.Settings.DefaultTextMaterial);
            nameLabel.FontSize = _settings.LabelFontSize;
            nameLabel.Spacing = _settings.LabelKerningOffset;
            nameLabel.HOrigin = Drawable.HorizontalAlignment.Right;
            nameLabel.VAnchor = Drawable.VerticalAlignment.Center;
            nameLabel.VOrigin = Drawable.VerticalAlignment.Center;

            // Keeps the text after the last underscore, e.g. "menu_settings_resolution" becomes
            // "resolution", for naming the buttons ("resolution_previous") and the spinner path
            // ("<Name>/Spinner/resolution").
            var shortentName = name.Split('_').Last();

            InteractableSprite prev = null;
            // Arrow buttons exist only if a texture is configured; otherwise null is passed to the
            // spinner, and the sprite is sized to the texture.
            if (_settings.ButtonPrevious != null)
            {
                prev = new InteractableSprite(shortentName + "_previous");
                prev.Colors = Application.MenuView.Settings.Colors;
                prev.Colorise = true;
                prev.TextureAtlas = _settings.ButtonPrevious;
                prev.Width = _settings.ButtonPrevious.width;
                prev.Height = _settings.ButtonPrevious.height;
            }

            InteractableSprite next = null;
            if (_settings.ButtonNext != null)
            {
                next = new InteractableSprite(shortentName + "_next");
                next.Colors = Application.MenuView.Settings.Colors;
                next.Colorise = true;
                next.TextureAtlas = _settings.ButtonNext;
                next.Width = _settings.ButtonNext.width;
                next.Height = _settings.ButtonNext.height;
            }

            var spinner = new ConsoleOptionSpinner(string.Format("{0}/{1}/{2}", Name, "Spinner", shortentName),
                                      Application.MenuView.Settings.DefaultTextFont,
                                      Application.MenuView.Settings.DefaultTextMaterial,
                                      prev, next, options);

            spinner.Colors = Application.MenuView.Settings.Colors;
            spinner.FontSize = _settings.SettingFontSize;
            spinner.Spacing = _settings.SettingKerningOffset;
            // Starts on the first option; OnEnter later replaces this with the stored config
            // value.
            spinner.SelectOption(0);
            spinner.VAnchor = Drawable.VerticalAlignment.Center;
            spinner.VOrigin = Drawable.VerticalAlignment.Center;

            // Label is added before spinner, so the table receives items in label, spinner pairs
            // in the order the Init methods ran.
            _table.AddItem(nameLabel);
            _table.AddItem(spinner);

            _labels.Add(name, nameLabel);
            _settingSpinners.Add(name, spinner);
        }

        /// <summary>
        /// Relocalizes every visible string. Besides label texts, it replaces option texts that
        /// were built as raw values, such as the volume "off" and the enum and language entries.
        /// </summary>
        protected override void UpdateText()
        {
            base.UpdateText();

            // The save label's name doubles as its localization key, so this needs _save already
            // created.
            _save.Text = Application.ResourceManager.GetLocalizedString(_save.Name);

            string locText;
            if (_settingSpinners.ContainsKey(SPEECH))
            {
                locText = Application.ResourceManager.GetLocalizedString("menu_settings_volume_off");
                // Only the option whose value is 0f, the "off" entry, gets a localized text; the
                // percentage texts stay as formatted.
                _settingSpinners[SPEECH].SetOptionText(0f, locText);
            }

            if (_settingSpinners.ContainsKey(SOUND))
            {
                locText = Application.ResourceManager.GetLocalizedString("menu_settings_volume_off");
                _settingSpinners[SOUND].SetOptionText(0f, locText);
            }

            if (_settingSpinners.ContainsKey(MUSIC))
            {
                locText = Application.ResourceManager.GetLocalizedString("menu_settings_volume_off");
                _settingSpinners[MUSIC].SetOptionText(0f, locText);
            }

            if (_settingSpinners.ContainsKey(INPUT))
            {
                var values = Application.Config.Values.InputTypes;
                foreach (var value in values)
                {
                    // Key is built from the enum member name in lower case, e.g. a member named
                    // Xyz gives "menu_settings_input_xyz".
                    locText = Application.ResourceManager.GetLocalizedString(String.Format("menu_settings_input_{0}", Enum.GetName(typeof(InputType), value).ToLower()));
                    _settingSpinners[INPUT].SetOptionText(value, locText);
                }
            }

            if (_settingSpinners.ContainsKey(QUALITY))
            {
                var values = Application.Config.Values.QualityTypes;
                foreach (var value in values)
                {
                    locText = Application.ResourceManager.GetLocalizedString(String.Format("menu_settings_quality_{0}", Enum.GetName(typeof(QualityType), value).ToLower()));
                    _settingSpinners[QUALITY].SetOptionText(value, locText);
                }
            }

            if (_settingSpinners.ContainsKey(SPOKEN))
            {
                var values = Application.Config.Values.SpeechLangs;
                foreach (var value in values)
                {
                    // Language options use the raw config string in the key, e.g. "de" gives
                    // "menu_settings_lang_de"; subtitle languages below share the same key family.
                    locText = Application.ResourceManager.GetLocalizedString(String.Format("menu_settings_lang_{0}", value));
                    _settingSpinners[SPOKEN].SetOptionText(value, locText);
                }
            }

            if (_settingSpinners.ContainsKey(SUBTITLES))
            {
                var values = Application.Config.Values.TextLangs;
                foreach (var value in values)
                {
                    locText = Application.ResourceManager.GetLocalizedString(String.Format("menu_settings_lang_{0}", value));
                    _settingSpinners[SUBTITLES].SetOptionText(value, locText);
                }
            }

            foreach (var key in _labels.Keys)
                _labels[key].Text = Application.ResourceManager.GetLocalizedString(key);
        }

        /// <summary>
        /// Rebuilds the focus group from scratch for the current input device, so it can be called
        /// again when the input type changes.
        /// </summary>
        private void UpdateInteractionGroup()
        {
            _group.UnPickAll();
            _group.Clear();

            foreach (var spinner in _settingSpinners.Values)
            {
                ((ConsoleOptionSpinner)spinner).OnPick(false);

                // Without a controller, each arrow button is its own interactable and is handled
                // by OnGuiItemClicked. With a controller, the whole spinner is picked and
                // left/right come from OnMainVectorChanged.
                if (!Application.InputManager.IsController())
                {
                    _group.Add(spinner.ButtonLeft);
                    _group.Add(spinner.ButtonRight);
                }
                else {
                    _group.Add(spinner as IInteractable);
                }
            }
        }

        /// <summary>
        /// Apply current changes
        /// </summary>
        public void Apply()
        {
            // Only settings that have a row are written; the rest of Config.Data keeps its current
            // values.
            if (_settingSpinners.ContainsKey(INPUT))
            {
                Application.Config.Data.Input = (InputType)_settingSpinners[INPUT].SelectedValue;
            }

            if (_settingSpinners.ContainsKey(RESOLUTION))
            {
                Application.Config.Data.Resolution = (Resolution)_settingSpinners[RESOLUTION].SelectedValue;
            }

            if (_settingSpinners.ContainsKey(QUALITY))
            {
                Application.Config.Data.Quality = (QualityType)_settingSpinners[QUALITY].SelectedValue;
            }

            if (_settingSpinners.ContainsKey(SPEECH))
            {
                // Converts the option index to a 0–1 volume, e.g. index 7 ("70 %") gives 0.7.
                Application.Config.Data.SpeachVolume = _settingSpinners[SPEECH].Selected / 10f;
            }

            if (_settingSpinners.ContainsKey(SOUND))
            {
                Application.Config.Data.EffectVolume = _settingSpinners[SOUND].Selected / 10f;
            }

            if (_settingSpinners.ContainsKey(MUSIC))
            {
                Application.Config.Data.MusicVolume = _settingSpinners[MUSIC].Selected / 10f;
            }

            if (_settingSpinners.ContainsKey(SPOKEN))
            {
                Application.Config.Data.SpeachLang = (string)_settingSpinners[SPOKEN].SelectedValue;
            }

            if (_settingSpinners.ContainsKey(SUBTITLES))
            {
                Application.Config.Data.TextLang = (string)_settingSpinners[SUBTITLES].SelectedValue;
            }

            // Pushes the edited data into the active config; the resolution is set only afterwards
            // and read back from Config.Data.
            Application.Config.ApplyChanges();

            if (_settingSpinners.ContainsKey(RESOLUTION))
                Application.SetResolution(Application.Config.Data.Resolution);
        }

        #region AbstractSubMenu
        /// <summary>
        /// Order matters here: _settings must be loaded and _table created before the Init methods,
        /// because AddTableItem reads both. _group must exist before UpdateInteractionGroup, and
        /// _save before UpdateText.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            _settings = Application.GuiSystem.LoadGlobalSettings<SettingsMenuSettings>(Name + "/Settings");
            _table = new Table(Name + "/Table");
            Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_table);

            _group = Application.MenuView.CreateInteractionGroup(AbstractMenuView.MenuStates.Settings);
            // Rows are added by the Init calls below in this order, which fixes the row order in
            // the table.
            _group.selectable = false;

            InitInputOptions();
            InitResolutionOptions();
            InitQualityOptions();
            InitVolumeOptions();
            InitSpeechLangOptions();
            InitTextLangOptions();

            UpdateInteractionGroup();

            _save = new InteractableLabel("menu_settings_save",
                                      Application.MenuView.Settings.DefaultTextFont,
                                      Application.MenuView.Settings.DefaultTextMaterial);

            InitLabelGroup();
            UpdateText();

            // One row per spinner, 42 units each, placed so the table is centred on Y = 0, e.g. 8
            // rows give Height 336 and Y = -168.
            _table.Rows = _settingSpinners.Count;
            _table.Height = _settingSpinners.Count * 42;
            _table.Y = -_table.Height / 2;

            _table.SetPage(0, true);
        }

        /// <summary>
        /// The focus group depends on the input type, so it is rebuilt only when that changes. The
        /// text is refreshed on every change, since the text language or other localized values may
        /// have changed.
        /// </summary>
        public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
        {
            base.OnConfigChanged(oldConfig, newConfig);

            if(oldConfig.Input != newConfig.Input)
                UpdateInteractionGroup();

            UpdateText();
        }

        /// <summary>
        /// Inverse of Apply, selecting options by stored value or, for volumes, by index.
        /// </summary>
        private void LoadSettingsFromConfig()
        {
            if (_settingSpinners.ContainsKey(INPUT))
            {
                _settingSpinners[INPUT].SelectOption(Application.Config.Data.Input);
            }

            if (_settingSpinners.ContainsKey(RESOLUTION))
            {
                _settingSpinners[RESOLUTION].SelectOption(Application.Config.Data.Resolution);
            }

            if (_settingSpinners.ContainsKey(QUALITY))
            {
                _settingSpinners[QUALITY].SelectOption(Application.Config.Data.Quality);
            }

            if (_settingSpinners.ContainsKey(SPEECH))
            {
                // Rounds the stored volume to the nearest option index, e.g. 0.34 gives 3 ("30 %")
                // and 0.35 gives 4.
                _settingSpinners[SPEECH].SelectOption((int)Math.Round(Application.Config.Data.SpeachVolume * 10));
            }

            if (_settingSpinners.ContainsKey(SOUND))
            {
                _settingSpinners[SOUND].SelectOption((int)Math.Round(Application.Config.Data.EffectVolume * 10));
            }

            if (_settingSpinners.ContainsKey(MUSIC))
            {
                _settingSpinners[MUSIC].SelectOption((int)Math.Round(Application.Config.Data.MusicVolume * 10));
            }

            if (_settingSpinners.ContainsKey(SPOKEN))
            {
                _settingSpinners[SPOKEN].SelectOption(Application.Config.Data.SpeachLang);
            }

            if (_settingSpinners.ContainsKey(SUBTITLES))
            {
                _settingSpinners[SUBTITLES].SelectOption(Application.Config.Data.TextLang);
            }
        }

        public override void OnEnter()
        {
            base.OnEnter();

            // Runs on every entry, so the spinners always start from the stored config rather than
            // from choices left over from an earlier visit.
            LoadSettingsFromConfig();

            // These subscriptions are removed in OnExit; entering twice without exiting would
            // register the handlers twice.
            Application.GuiSystem.OnGuiItemClicked += OnGuiItemClicked;
            Application.InputManager.OnMainVectorChanged += OnMainVectorChanged;

            // With more than seven rows the background is eased from 0 to 1, and OnExit eases it
            // back with the same row test.
            if (_table.Rows > 7)
                Application.MenuView.BackgroundHeightEaser.Ease(0f, 1f, 0.5f);
        }

        public override void OnExit()
        {
            Application.InputManager.OnMainVectorChanged -= OnMainVectorChanged;
            Application.GuiSystem.OnGuiItemClicked -= OnGuiItemClicked;
            if (_table.Rows > 7)
                Application.MenuView.BackgroundHeightEaser.Ease(1f, 0f, 0.5f);

            base.OnExit();
        }

        /// <summary>
        /// Steps whichever spinner owns the clicked arrow. First() throws on an empty list, so a
        /// call needs at least one pick.
        /// </summary>
        private void OnGuiItemClicked(List<Drawable> picks)
        {
            var picked = picks.First();

            foreach (var spinner in _settingSpinners.Values)
            {
                if (picked == spinner.ButtonRight)
                    spinner.SelectNextOption();
                else if (picked == spinner.ButtonLeft)
                    spinner.SelectPreviousOption();
            }
        }

        private void OnMainVectorChanged(Vector2 mainVector)
        {
            // Stick input below 0.8 in magnitude is ignored, e.g. x = 0.5 does nothing and x =
            // -0.9 selects the previous option of the picked spinner.
            if (Mathf.Abs(mainVector.x) > 0.8f)
            {
                // Only acts when the picked item is a spinner, as in controller mode where whole
                // spinners are in the group.
                var spinner = Application.MenuView.GetPickedItem() as OptionSpinner;
                if (spinner != null)
                {
                    if (mainVector.x > 0f)
                        spinner.SelectNextOption();
                    else
                        spinner.SelectPreviousOption();
                }
            }
        }

        /// <summary>
        /// The table is attached to _mainLayer rather than to the given parent, after the base
        /// setter has run.
        /// </summary>
        public override AbstractGuiElement Parent
        {
            set
            {
                base.Parent = value;
                _table.Parent = _mainLayer;
            }
        }

        /// <summary>
        /// Visible, Pickable and Alpha are forwarded to the table's items so the rows follow the
        /// submenu's own state.
        /// </summary>
        public override bool Visible
        {
            set
            {
                base.Visible = value;

                _table.ItemsVisible = value;
            }
        }

        public override bool Pickable
        {
            set
            {
                base.Pickable = value;
                _table.ItemsPickable = value;
            }
        }

        public override float Alpha
        {
            set
            {
                base.Alpha = value;
                _table.ItemsAlpha = value;
            }
        }

        /// <summary>
        /// Supplies the save label as the submenu's right-hand button.
        /// </summary>
        public override InteractableLabel RightButton
        {
            get {
                return _save;
            }
        }
        #endregion
    }
}
