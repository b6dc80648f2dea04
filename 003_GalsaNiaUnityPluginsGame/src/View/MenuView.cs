/*
 * Drives the game's main and in-game menus. It turns clicked label IDs and input actions into
 * state changes, savegame operations and episode starts. InitContentViews builds one content view
 * per MenuStates value, and the base class reads that map through ContentViews. Many actions work
 * in two steps: the first call opens a confirmation dialog, and DialogYes calls the same action
 * again while DialogPopupView is still visible, so that the action takes its confirming branch.
 * The availability of CONTINUE and LOAD follows the savegame list through SavegameManager events.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.View.Properties;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.View.MenuContent;

namespace GalsaNia.UnityPlugins.Game.View
{
    /// <summary>
    /// Base implementation of a menu view.
    /// </summary>
    [RequireApplicationComponent(typeof(SavegameManager))]
    public class MenuView : AbstractMenuView
    {
        private const string LOGO_PROPERTIES = "Menu/Logo";
        private const string LABEL_CONTAINER_PROPERTIES = "Menu/LabelContainer";

        /// <summary>
        /// Gets the menu settings.
        /// </summary>
        /// <value>The menu settings.</value>
        public GlobalMenuSettings Settings
        {
            // The settings are loaded lazily, so the getter also works before Init, which loads
            // them eagerly anyway.
            get
            {
                if (_settings == null)
                    _settings = Application.GuiSystem.LoadGlobalSettings<GlobalMenuSettings>("Menu/Settings");
                return _settings;
            }
        }
        private GlobalMenuSettings _settings = null;

        #region Const Strings
        /// <summary>
        /// The label identifier for a menu item, that leads to the game continuing.
        /// </summary>
        protected const string CONTINUE = "menu_continue";
        /// <summary>
        /// The label identifier for a menu item, that leads to a new game.
        /// </summary>
        protected const string NEW = "menu_new";
        /// <summary>
        /// The label identifier for a menu item, that leads to the bonus menu.
        /// </summary>
        public const string BONUS = "menu_bonus";
        /// <summary>
        /// The label identifier for a menu item, that leads to buying the game.
        /// </summary>
        protected const string BUY = "menu_buy";
        /// <summary>
        /// The label identifier for a menu item, that leads to the settings menu.
        /// </summary>
        protected const string SETTINGS = "menu_settings";
        /// <summary>
        /// The label identifier for a menu item, that leads to the game resuming.
        /// </summary>
        protected const string RESUME = "menu_resume";
        /// <summary>
        /// The label identifier for a menu item, that leads to the main menu.
        /// </summary>
        protected const string MAINMENU = "menu_mainmenu";
        /// <summary>
        /// The label identifier for a menu item, that leads to the game quitting.
        /// </summary>
        protected const string QUIT = "menu_quit";
        /// <summary>
        /// The label identifier of the menu item with start action label.
        /// </summary>
        public const string START = "menu_start";
        /// <summary>
        /// The label identifier of the menu item with load action label.
        /// </summary>
        public const string LOAD = "menu_load";
        /// <summary>
        /// The label identifier of the menu item with save action label.
        /// </summary>
        public const string SAVE = "menu_save";
        /// <summary>
        /// The label identifier of the menu item with save settings label.
        /// </summary>
        public const string SAVE_SETTINGS = "menu_settings_save";
        /// <summary>
        /// The label identifier for the dialog item with yes label.
        /// </summary>
        public const string DIALOG_YES = "menu_dialog_yes";
        /// <summary>
        /// The label identifier for the dialog item with no label.
        /// </summary>
        public const string DIALOG_NO = "menu_dialog_no";
        /// <summary>
        /// The label identifier for the go back item with back label.
        /// </summary>
        public const string BACK = "menu_back";

        /// <summary>
        /// The label identifier for the menu item with continue label at the end of an episode.
        /// </summary>
        public const string EPISODE_END_CONTINUE = "menu_episode_end_continue";
        #endregion

        #region Fields
        /// <summary>
        /// The list of all labels defined in the main menu.
        /// </summary>
        protected string[] _mainmenuLabelIds = { CONTINUE, NEW, LOAD, BONUS, SETTINGS, QUIT };

        /// <summary>
        /// The list of all labels defined in the ingame menu.
        /// </summary>
        protected string[] _ingameLabelIds = { RESUME, SAVE, LOAD, SETTINGS, MAINMENU };

        /// <summary>
        /// This holds the locked bonus item the unlock dialog was opened for. UnlockBonus sets it
        /// back to null.
        /// </summary>
        private BonusContentView.BonusItem _bonusToUnlock = null;
        #endregion

        #region Content View Fields
        /// <summary>
        /// The map stays null until InitContentViews runs, and each MenuStates key is added once.
        /// </summary>
        private Dictionary<MenuStates, IContentView> _contentViews = null;
        private NewGameContentView _newGameContentView = null;
        /// <summary>
        /// The ingame content view.
        /// </summary>
        protected LabelContentView _ingameLabelContentView = null;
        /// <summary>
        /// The mainmenu content view.
        /// </summary>
        protected LabelContentView _mainmenuLabelContentView = null;
        private SaveGameContentView _saveGameContentView = null;
        private LoadGameContentView _loadGameContentView = null;
        private SettingsContentView _settingsContentView = null;
        private ResolutionDialogView _resolutionDialogView = null;
        private BonusContentView _bonusContentView = null;
        private BonusGallerySubContentView _bonusGalleryContentView = null;
        private BonusAudioSubContentView _bonusAudioContentView = null;
        private BonusVideoSubContentView _bonusVideoContentView = null;
        #endregion

        #region con/destructors
        public MenuView(AbstractGameApplication application)
            : base(application)
        {
        }

        /// <summary>
        /// Settings are loaded and savegame handlers attached before base.Init. The label state is
        /// refreshed only after base.Init, because UpdateEnableDisableLabel dereferences the label
        /// content views and needs them to exist.
        /// </summary>
        public override void Init()
        {
            _settings = Application.GuiSystem.LoadGlobalSettings<GlobalMenuSettings>("Menu/Settings");

            // Both saving and any change to the savegame content re-evaluate whether CONTINUE and
            // LOAD are usable.
            Application.SavegameManager.OnGameSaved += new Action(UpdateEnableDisableLabel);
            Application.SavegameManager.SavegameContentChanged += new SavegameManager.SavegameContentChangedHandler(UpdateEnableDisableLabel);

            base.Init();

            UpdateEnableDisableLabel();
        }

        /// <summary>
        /// Removing with a freshly created delegate works because delegates compare equal by target
        /// and method. This removes the handler added in Init.
        /// </summary>
        public override void OnQuit()
        {
            Application.SavegameManager.OnGameSaved -= new Action(UpdateEnableDisableLabel);
        }
        #endregion

        /// <summary>
        /// Several IDs share an action. NEW and START both start a new game, and BACK and
        /// EPISODE_END_CONTINUE both go back. RESUME returns to Ingame directly, without a dialog.
        /// </summary>
        protected override void ItemClicked(IInteractable item)
        {
            switch (item.Name)
            {
                case (NEW):
                    StartNewGame();
                    break;

                case (CONTINUE):
                    ContinueGame();
                    break;

                case (SETTINGS):
                    SetMenuState(MenuStates.Settings, true, false);
                    break;

                case (SAVE_SETTINGS):
                    SaveSettings();
                    break;

                case (BONUS):
                    BonusMaterial();
                    break;


                case (MAINMENU):
                    MainMenu();
                    break;

                case (BACK):
                    Back();
                    break;

                case (START):
                    StartNewGame();
                    break;

                case (SAVE):
                    SaveGame();
                    break;

                case (LOAD):
                    LoadGame();
                    break;

                case (RESUME):
                    Application.SetApplicationState(ApplicationState.Ingame);
                    break;

                case (QUIT):
                    QuitGame();
                    break;

                case (DIALOG_YES):
                    DialogYes();
                    break;

                case (DIALOG_NO):
                    DialogNo();
                    break;

                case (EPISODE_END_CONTINUE):
                    Back();
                    break;

                default:
                    // In the Bonus state, any unmatched item whose name does not end in "Back" is
                    // treated as a bonus entry. Outside that state, unknown items are ignored.
                    if (MenuState == MenuStates.Bonus && !item.Name.EndsWith("Back"))
                        BonusMaterial(item);
                    break;
            }
        }

        /// <summary>
        /// A double click acts only in the list states New, Load and Save. Load and Save receive
        /// the item so it can be selected before the index is read.
        /// </summary>
        protected override void ItemClickedTwice(IInteractable item)
        {
            switch (MenuState)
            {
                case (MenuStates.New):
                    StartNewGame();
                    break;

                case (MenuStates.Load):
                    LoadGame(item);
                    break;

                case (MenuStates.Save):
                    SaveGame(item);
                    break;
            }
        }

        /// <summary>
        /// The first call asks for confirmation. A second call, coming from DialogYes while the
        /// dialog is still showing, shuts the application down.
        /// </summary>
        private void QuitGame()
        {
            if (!DialogPopupView.Visible)
                ShowDialog("menu_dialog_quit");
            else
                Application.Shutdown();
        }

        /// <summary>
        /// The settings are applied first. If the resolution changed, the menu moves to
        /// ResolutionDialog instead of returning to Main or Ingame. In any other application state
        /// the menu state stays as it is.
        /// </summary>
        private void SaveSettings()
        {
            _settingsContentView.Apply();
            switch (Application.ApplicationState)
            {
                case (ApplicationState.MainMenu):
                    SetMenuState((_resolutionDialogView.HasChanged) ? MenuStates.ResolutionDialog : MenuStates.Main, true, false);
                    break;

                case (ApplicationState.IngameMenu):
                    SetMenuState((_resolutionDialogView.HasChanged) ? MenuStates.ResolutionDialog : MenuStates.Ingame, true, false);
                    break;
            }
        }

        /// <summary>
        /// The game stops at once when the confirmation dialog is already visible or IsJustSave
        /// returns true. Otherwise a dialog is shown first.
        /// </summary>
        private void MainMenu()
        {
            if (DialogPopupView.Visible || Application.SavegameManager.IsJustSave())
            {
                HideDialog(false);
                Application.StopGame(ApplicationState.MainMenu);
            }
            else
            {
                ShowDialog("menu_dialog_mainmenu");
            }
        }

        /// <summary>
        /// In the resolution dialog, "no" goes to its Reject method instead of just hiding the
        /// popup.
        /// </summary>
        private void DialogNo()
        {
            if (MenuState != MenuStates.ResolutionDialog)
                HideDialog(true);
            else
                _resolutionDialogView.Reject();
        }

        /// <summary>
        /// The action that belongs to the current state is dispatched again. For example, in Ingame
        /// state MainMenu sees the visible dialog and stops the game, and in Main state QuitGame
        /// calls Shutdown. In Bonus state, UnlockBonus only clears the pending bonus and hides the
        /// dialog.
        /// </summary>
        private void DialogYes()
        {
            switch (MenuState)
            {
                case (MenuStates.New):
                    StartNewGame();
                    break;

                case (MenuStates.Save):
                    SaveGame();
                    break;

                case (MenuStates.Ingame):
                    MainMenu();
                    break;

                case (MenuStates.Load):
                    LoadGame();
                    break;

                case (MenuStates.Settings):
                    SaveSettings();
                    break;

                case (MenuStates.Bonus):
                    UnlockBonus();
                    break;

                case (MenuStates.Main):
                    QuitGame();
                    break;

                case (MenuStates.ResolutionDialog):
                    _resolutionDialogView.Confirm();
                    break;
            }
        }

        /// <summary>
        /// Continues the game from the most recent savegame.
        /// </summary>
        protected virtual void ContinueGame()
        {
            // The first entry returned by GetSavegameList is loaded. With an empty list nothing
            // happens.
            if (Application.SavegameManager.GetSavegameList().Length > 0)
            {
                Application.SavegameManager.LoadGame(Application.SavegameManager.GetSavegameList()[0]);
            }

        }

        /// <summary>
        /// Runs after the "Load"-item is selected or clicked twice.
        /// </summary>
        protected virtual void LoadGame(IInteractable item = null)
        {
            // There are three stages. The first call switches to the Load state. In the in-game
            // menu, when IsJustSave is false and no dialog is up, confirmation is asked. Otherwise
            // the selected row is loaded, falling back to the picked row.
            if (MenuState != MenuStates.Load)
                SetMenuState(MenuStates.Load, true, false);
            else
                if (Application.ApplicationState == ApplicationState.IngameMenu && !Application.SavegameManager.IsJustSave() && !DialogPopupView.Visible)
                    ShowDialog("menu_dialog_load");
                else
                {
                    // Selecting the double-clicked item first lets IndexOfSelected find it. With
                    // item row 2, SavegameList[2] is loaded.
                    if (item != null)
                        _loadGameContentView.Group.Select(item);
                    int index = _loadGameContentView.Group.IndexOfSelected;
                    // Falling back to the picked row means a row the player has only moved to can
                    // still be loaded.
                    if (index == -1)
                        index = _loadGameContentView.Group.IndexOfPicked;
                    // When both indexes are -1, nothing is loaded and the menu stays open.
                    if (index >= 0)
                        Application.SavegameManager.LoadGame(_loadGameContentView.SavegameList[index]);
                }
        }

        /// <summary>
        /// Run after the save-item is selected or clicked twice.
        /// </summary>
        protected virtual void SaveGame(IInteractable item = null)
        {
            // An index above 0 means an existing slot, which needs an overwrite confirmation.
            // Index 0, or -1 for both, goes to the parameterless SaveGame. For example,
            // IndexOfSelected 0 with IndexOfPicked -1 saves through SaveGame() and returns to
            // Ingame.
            if (MenuState != MenuStates.Save)
                SetMenuState(MenuStates.Save, true, false);
            else
                if (_saveGameContentView.Group.IndexOfSelected > 0 || _saveGameContentView.Group.IndexOfPicked > 0)
                    if (!DialogPopupView.Visible)
                        ShowDialog("menu_dialog_overwrite");
                    else
                    {
                        // If GetSelected returns null, nothing is saved, but the dialog is still
                        // hidden and the game resumes.
                        var savegame = _saveGameContentView.GetSelected();
                        if (savegame != null)
                            Application.SavegameManager.SaveGame(savegame);
                        HideDialog(true);
                        Application.SetApplicationState(ApplicationState.Ingame);
                    }
                else
                {
                    Application.SavegameManager.SaveGame();
                    Application.SetApplicationState(ApplicationState.Ingame);
                }
        }

        private void StartNewGame()
        {
            // With exactly one episode, it starts at once. This skips the New menu and the
            // autosave warning.
            if (Application.ChapterLoader.Episodes.Length == 1)
                Application.StartEpisode(Application.ChapterLoader.Episodes[0].Name);
            else if (MenuState != MenuStates.New)
                SetMenuState(MenuStates.New, true, false);
            else if (Application.SavegameManager.HasAutosave() && !DialogPopupView.Visible)
                ShowDialog("menu_dialog_start_new_game");
            else
            {
                var conts = Application.ChapterLoader.Episodes;

                // close menu only if any item selected or clicked twice
                var index = _newGameContentView.Group.IndexOfSelected;
                if (index < 0)
                    index = _newGameContentView.Group.IndexOfPicked;
                // The index is checked against the episode array so that a stale selection cannot
                // index past it.
                if (index >= 0 && index < conts.Length)
                {
                    Application.StartEpisode(conts[index].Name);
                    // Clearing the selection keeps the next visit to the New menu from starting
                    // with an episode preselected.
                    _newGameContentView.Group.UnSelectAll();
                }
            }
        }

        private void UnlockBonus()
        {
            _bonusToUnlock = null;
            HideDialog(true);
        }

        /// <summary>
        /// BonusVideo ignores bonus clicks. In Bonus state an item opens its sub-view, or an unlock
        /// dialog if it is locked. From any other state the call only switches to Bonus.
        /// </summary>
        private void BonusMaterial(IInteractable item = null)
        {
            if (MenuState == MenuStates.BonusVideo)
                return;
            else if (MenuState == MenuStates.Bonus)
            {
                // The type check also rejects null, so the null test alongside it is redundant but
                // harmless.
                if (item != null && item is BonusContentView.BonusItem)
                {
                    var b = (BonusContentView.BonusItem)item;

                    if (!b.Locked)
                        switch (b.Type)
                        {
                            case (BonusContentView.BonusItem.Types.Gallery):
                                string category = null;
                                // The gallery category comes from the item name's suffix. When no
                                // suffix matches, null is passed to SetResouces.
                                if (b.Name.EndsWith("concept"))
                                    category = BonusMaterialManager.CATEGORY_CONCEPT;
                                else if (b.Name.EndsWith("model"))
                                    category = BonusMaterialManager.CATEGORY_MODEL;
                                else if (b.Name.EndsWith("artwork"))
                                    category = BonusMaterialManager.CATEGORY_ARTWORK;
                                _bonusGalleryContentView.SetResouces(category);
                                SetMenuState(MenuStates.BonusGallery, true, false);
                                break;

                            case (BonusContentView.BonusItem.Types.Audio):
                                _bonusAudioContentView.SetResources(BonusMaterialManager.CATEGORY_SOUNDTRACK);
                                SetMenuState(MenuStates.BonusAudio, true, false);
                                break;

                            case (BonusContentView.BonusItem.Types.Video):
                                _bonusVideoContentView.SetResouces("raven_inconcert");
                                SetMenuState(MenuStates.BonusVideo, true, false);
                                break;

                            // Credits open their own view without changing the menu state.
                            case (BonusContentView.BonusItem.Types.Credits):
                                Application.CreditsView.Show(false);
                                break;
                        }
                    else
                    {
                        // The locked item is remembered so that, after "yes", DialogYes in Bonus
                        // state reaches UnlockBonus.
                        _bonusToUnlock = b;
                        ShowDialog("menu_bonus_unlock");
                    }
                }
            }
            else if (MenuState != MenuStates.Bonus)
                SetMenuState(MenuStates.Bonus, true, false);
        }

        /// <summary>
        /// Updates the labels (yellow, grey) of load menuitem depends on if savegames exists.
        /// </summary>
        public virtual void UpdateEnableDisableLabel()
        {
            // With zero savegames, CONTINUE and LOAD are disabled in the main menu and LOAD in the
            // in-game menu. With one or more, all three are enabled with true.
            if (Application.SavegameManager.GetSavegameList().Length == 0)
            {
                _mainmenuLabelContentView.DisableLabel(CONTINUE);
                _mainmenuLabelContentView.DisableLabel(LOAD);
                _ingameLabelContentView.DisableLabel(LOAD);
            }
            else
            {
                _mainmenuLabelContentView.EnableLabel(CONTINUE, true);
                _mainmenuLabelContentView.EnableLabel(LOAD, true);
                _ingameLabelContentView.EnableLabel(LOAD, true);
            }
        }

        /// <summary>
        /// Enables a label in the main menu. A disabled label will be shown in grey.
        /// </summary>
        public void EnableLabel(string label, bool enable)
        {
            // This affects only the main menu label view, not the in-game one.
            _mainmenuLabelContentView.EnableLabel(label, enable);
        }

        protected override Dictionary<MenuStates, IContentView> ContentViews
        {
            get { return _contentViews; }
        }

        /// <summary>
        /// Each view gets its resource path and, for most, its MenuStates value. The label views
        /// receive the ID arrays, so subclasses must set those arrays before this runs.
        /// Dictionary.Add throws on a repeated key, so each state may appear only once.
        /// </summary>
        protected override void InitContentViews()
        {
            _ingameLabelContentView = new LabelContentView(Application, "Menu/Ingame", _ingameLabelIds, MenuStates.Ingame);
            _mainmenuLabelContentView = new LabelContentView(Application, "Menu/Main", _mainmenuLabelIds, MenuStates.Main);
            _newGameContentView = new NewGameContentView(Application, "Menu/NewGame", MenuStates.New);
            _saveGameContentView = new SaveGameContentView(Application, "Menu/SaveGame", MenuStates.Save);
            _loadGameContentView = new LoadGameContentView(Application, "Menu/LoadGame", MenuStates.Load);
            _settingsContentView = new SettingsContentView(Application, "Menu/Settings", MenuStates.Settings);
            _resolutionDialogView = new ResolutionDialogView(Application, "Menu/ResolutionDialog");
            _bonusContentView = new BonusContentView(Application, "Menu/Bonus", MenuStates.Bonus);
            _bonusGalleryContentView = new BonusGallerySubContentView(Application, "Menu/Bonus/Gallery", MenuStates.BonusGallery);
            _bonusAudioContentView = new BonusAudioSubContentView(Application, "Menu/Bonus/Audio", MenuStates.BonusAudio);
            _bonusVideoContentView = new BonusVideoSubContentView(Application, "Menu/Bonus/Video", MenuStates.BonusVideo);

            _contentViews = new Dictionary<MenuStates, IContentView>();
            _contentViews.Add(MenuStates.Ingame, _ingameLabelContentView);
            _contentViews.Add(MenuStates.New, _newGameContentView);
            _contentViews.Add(MenuStates.Save, _saveGameContentView);
            _contentViews.Add(MenuStates.Load, _loadGameContentView);
            _contentViews.Add(MenuStates.Main, _mainmenuLabelContentView);
            _contentViews.Add(MenuStates.Settings, _settingsContentView);
            _contentViews.Add(MenuStates.ResolutionDialog, _resolutionDialogView);
            _contentViews.Add(MenuStates.Bonus, _bonusContentView);
            _contentViews.Add(MenuStates.BonusGallery, _bonusGalleryContentView);
            _contentViews.Add(MenuStates.BonusAudio, _bonusAudioContentView);
            _contentViews.Add(MenuStates.BonusVideo, _bonusVideoContentView);
            // The episode-end view is kept only in the map and has no field of its own.
            _contentViews.Add(MenuStates.EpisodeEnd, new EpisodeEndContentView(Application, "Menu/EpisodeEnd"));
        }

        /// <summary>
        /// While _blocked, input is not processed and the current visibility is returned. Escape
        /// toggles between Ingame and IngameMenu when no earlier handler took it and Control allows
        /// interaction. It then falls through, so Escape itself returns false.
        /// </summary>
        protected override bool OnInputActionActivated(InputAction action, bool handled)
        {
            if (_blocked)
                return Visible;

            if (action == InputAction.EscapeAction && !handled && Control != null && Control.MayInteract())
                switch (Application.ApplicationState)
                {
                    case ApplicationState.Ingame:
                        // Scene settings can prevent opening the in-game menu. Without scene
                        // settings it opens.
                        if (_sceneSettings == null || !_sceneSettings.DisableMainMenu)
                            Application.SetApplicationState(ApplicationState.IngameMenu);
                        break;

                    case ApplicationState.IngameMenu:
                        Application.SetApplicationState(ApplicationState.Ingame);
                        break;
                }

            // Back is always consumed, even when Back has nothing to leave.
            if (action == InputAction.BackAction)
            {
                Back();
                return true;
            }
            else if (action == InputAction.SelectAction)
            {
                switch (MenuStateWithDialog)
                {
                    // In Settings, Select applies the settings instead of clicking the picked
                    // item.
                    case (MenuStates.Settings):
                        SaveSettings();
                        return true;
                }

                Drawable picked = GetPickedItem();
                // In the list states, Select acts like a double click and triggers the action
                // directly. Elsewhere it is a single click. True is returned even when nothing was
                // picked.
                if (picked != null)
                    if (MenuStateWithDialog == MenuStates.New || MenuStateWithDialog == MenuStates.Save || MenuStateWithDialog == MenuStates.Load)
                        ItemClickedTwice(picked as IInteractable);
                    else
                        ItemClicked(picked as IInteractable);

                return true;
            }

            return false;
        }
    }
}
