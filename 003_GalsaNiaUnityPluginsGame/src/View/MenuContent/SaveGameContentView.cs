/*
 * Save screen of the save and load menu: it adds a "new savegame" tile, which shows the latest
 * camera screenshot, and a save button on the label layer. It limits the listed savegames to the
 * default type. The Parent, Visible, Pickable and Alpha setters hand off to the base view first
 * and then apply the same value to the save button. GetSelected maps the group's selected or
 * picked index back to a savegame, one index lower.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.Savegame;
using GalsaNia.UnityPlugins.Game.Util;
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent {
	class SaveGameContentView : AbstractSaveLoadGameView {

		private InteractableLabel _save = null;

		private OverlayedInteractableSprite _newSaveGame = null;

		public SaveGameContentView (AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : base(application, name, state) {}

		/// <summary>
		/// Uses the whole screenshot as the source region; when no screenshot exists, the tile
		/// keeps the textures from Load.
		/// </summary>
		private void UpdateNewGameTexture () {
			if (CameraManager.ScreenShotTexture != null) {
				Texture texture = CameraManager.ScreenShotTexture;
				_newSaveGame.TextureAtlas = texture;
				_newSaveGame.IgnoreAlpha = true;
				_newSaveGame.SourceRegion = new Rect (0, 0, texture.width, texture.height);
			}
		}

		private void InitLabel () {
			_save = new InteractableLabel ("menu_save", Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
			_save.Visible = false;
			_save.Pickable = false;
		}

		protected override void Load () {
			// Create the new savegame entry

			_newSaveGame = new OverlayedInteractableSprite (Name + "/New");
			_newSaveGame.Textures = _textures;
			_newSaveGame.Colors = Application.MenuView.Settings.Colors;
			UpdateNewGameTexture ();
			// The new-save tile is added to the table before base.Load runs.
			AddTableItem (_newSaveGame);

			base.Load ();
		}

		public override void OnInit () {
			base.OnInit ();

			InitLabel ();
			InitLabelGroup ();

			UpdateText ();
		}

		protected override void UpdateText () {
			base.UpdateText ();
			_save.Text = Application.ResourceManager.GetLocalizedString ("menu_save");
		}

		public override void OnEnter () {
			base.OnEnter ();
		}

		public override AbstractGuiElement Parent {
			set {
				base.Parent = value;
				// The base setter runs first; the save button then joins _labelLayer.
				_save.Parent = _labelLayer;
			}
		}

		public override bool Visible {
			set {
				base.Visible = value;
				_save.Visible = value;
			}
		}

		public override bool Pickable {
			set {
                base.Pickable = value;
                _save.Pickable = value;
			}
		}

		public override float Alpha {
			set {
				base.Alpha = value;
				_save.Color = ColorUtil.ChangeAlpha (_save.Color, value);
			}
		}

		/// <summary>
		/// Gets the savegame list containing only the savegames of the default type.
		/// </summary>
		/// <value>The savegame list.</value>
		public override AbstractSavegameItem[] SavegameList {
			get {
				// The list is fetched and filtered again on every access, so callers that read it
				// several times trigger several calls to the savegame manager.
				AbstractSavegameItem[] games = Application.SavegameManager.GetSavegameList ();
				// Only savegames of the default type are kept
				return Array.FindAll (games, delegate (AbstractSavegameItem savegame) {
					return savegame.Type == AbstractSavegameItem.SavegameType.Default;
				});
			}
		}

		public override InteractableLabel RightButton {
			get { return _save; }
		}

		/// <summary>
		/// Gets the selected savegame.
		/// </summary>
		/// <returns>The selected savegame or null.</returns>
		internal AbstractSavegameItem GetSelected () {
			// Group index 0 is skipped, and the others shift down by one: a selected index of 3
			// returns SavegameList[2]. A valid selection wins over a pick, and null is returned
			// when neither gives a valid index.
			if (Group.IndexOfSelected > 0 && Group.IndexOfSelected - 1 < SavegameList.Length)
				return SavegameList [Group.IndexOfSelected - 1];
			else if (Group.IndexOfPicked > 0 && Group.IndexOfPicked - 1 < SavegameList.Length)
				return SavegameList [Group.IndexOfPicked - 1];
			else
				return null;
		}
	}
}
