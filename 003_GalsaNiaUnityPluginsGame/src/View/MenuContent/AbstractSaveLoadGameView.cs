/*
 * Shows the saved games as a paged table of thumbnails, with a page spinner and a preview panel
 * for the chosen entry. Subclasses supply SavegameList, and OnInit must build the table, spinner
 * and preview before Parent, Visible, Pickable or Alpha are set, because those setters touch all
 * of them. On each OnEnter the view goes to page 0 and calls Refresh. Refresh clears the table,
 * rebuilds one sprite per savegame in _saveGames, pads the last page with empty frames, then picks
 * or selects the page's first item and shows its preview. Controller input pages through the table
 * and updates the preview.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.Savegame;
using GalsaNia.UnityPlugins.Game.InputProvider;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
	internal abstract class AbstractSaveLoadGameView : AbstractSubMenuContentView, IContentView
	{		
		/// <summary>
		/// Entries shown by Load, in table order; each one gets its own sprite.
		/// </summary>
		public abstract AbstractSavegameItem[] SavegameList
		{
			get;
		}

		public InteractionGroup Group
		{
			get
			{
				return _group;
			}
		}

		protected Table _table = null;
		private Spinner _tableSpinner = null;
		private Sprite _previewImage = null;
		private Sprite _previewLabelLayer = null;
		private BorderedLabel _previewTitleLabel = null;
		private BorderedLabel _previewInfoLabel = null;
		private BorderedLabel _previewPlayTimeLabel = null;
		private Sprite _previewPlayTimeSprite = null;
		private InteractionGroup _group = null;
		private InteractionGroup _groupTableSpinner = null;
		private Texture _emptyFrameTexture = null;

		/// <summary>
		/// Maps each savegame to the sprite made for it. Clear empties it, so it holds only what
		/// the latest Load added. A table sprite that is not in this map is shown in the preview as
		/// a new-game slot.
		/// </summary>
		protected Dictionary<AbstractSavegameItem, OverlayedInteractableSprite> _saveGames = new Dictionary<AbstractSavegameItem, OverlayedInteractableSprite>();
		/// <summary>
		/// Built in OnInit and shared by every savegame sprite: null at both ends, the frame
		/// background in the two middle slots.
		/// </summary>
		protected Texture[] _textures = null;
		
		public AbstractSaveLoadGameView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : base(application, name, state)
		{
		}
		
		/// <summary>
		/// The group is not selectable. UpdateTableSpinnerGroup only adds the spinner buttons to it
		/// in mouse or keyboard mode.
		/// </summary>
		private void InitTableSpinner()
		{
			_groupTableSpinner = Application.MenuView.CreateInteractionGroup(_menuState);
			_groupTableSpinner.selectable = false;
			UpdateTableSpinnerControllerImages();
		}
		
		private void UpdateTableSpinnerGroup()
		{
			_groupTableSpinner.Clear();
			if (!Application.InputManager.IsController())
			{
				_groupTableSpinner.Add(_tableSpinner.ButtonLeft);
				_groupTableSpinner.Add(_tableSpinner.ButtonRight);
			}
		}
		
		/// <summary>
		/// Rebuilds the spinner to match the input mode, so it runs at init and again whenever the
		/// input config changes. The old spinner is queued for destruction and its button atlases
		/// are unloaded. Its parent, visibility and alpha are carried over to the new one.
		/// </summary>
		private void UpdateTableSpinnerControllerImages()
		{
			InteractableSprite left = null;
			InteractableSprite right = null;
			Spinner previous = _tableSpinner;
			if (_tableSpinner != null)
			{
				Application.GuiSystem.AddToBeDestroyed(_tableSpinner);
				left = _tableSpinner.ButtonLeft as InteractableSprite;
				if (left != null) Resources.UnloadAsset(left.TextureAtlas);
				right = _tableSpinner.ButtonRight as InteractableSprite;
				if (right != null) Resources.UnloadAsset(right.TextureAtlas);
				left = null;
				right = null;
			}
			// With a controller, the buttons are 64x64 input icons for the previous and next
			// actions. Otherwise null buttons are passed to Spinner.
			if (Application.InputManager.IsController())
			{
				left = new InteractableSprite(Name + "/TableSpinner/BtnLeft");
				left.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.PreviousAction);
				left.Y = 16;
				left.Width = 64;
				left.Height = 64;
				right = new InteractableSprite(Name + "/TableSpinner/BtnRight");
				right.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.NextAction);
				right.X = -8;
				right.Y = 16;
				right.Width = 64;
				right.Height = 64;
			}
			_tableSpinner = new Spinner(Name + "/TableSpinner", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial, left, right);
			// Icon buttons need a wider spinner: X 25 and width 200, against 75 and 100 without
			// icons.
			_tableSpinner.X = left!=null ? 25 : 75;
			_tableSpinner.Width = left!=null ? 200 : 100;
			_tableSpinner.Height = 30;
			_tableSpinner.FontSize = 22;
			_tableSpinner.ZDepth = _mainLayer.ZDepth - 10;
			_tableSpinner.ButtonLeft.ShowTooltip = false;
			_tableSpinner.ButtonRight.ShowTooltip = false;
			if (previous != null)
			{
				_tableSpinner.Parent = previous.Parent;
				_tableSpinner.Visible = previous.Visible;
				_tableSpinner.Alpha = previous.Alpha;
			}
			UpdateTableSpinnerGroup();
		}
		/// <summary>
		/// Each preview part gets a ZDepth one below its parent in the hierarchy set up in Parent:
		/// main layer, then image, then label layer, then labels and the play-time sprite.
		/// </summary>
		private void InitPreview()
		{
			_previewImage = new Sprite(Name + "/PreviewImage");
			_previewImage.IgnoreAlpha = true;
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_previewImage);
			_previewImage.ZDepth = _mainLayer.ZDepth - 1;
			
			_previewLabelLayer = new Sprite(Name + "/PreviewLabelLayer");
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_previewLabelLayer);
			_previewLabelLayer.ZDepth = _previewImage.ZDepth - 1;
			
			_previewTitleLabel = new BorderedLabel(Name + "/PreviewTitelLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_previewTitleLabel);
			_previewTitleLabel.ZDepth = _previewLabelLayer.ZDepth - 1;
			
			_previewInfoLabel = new BorderedLabel(Name + "/PreviewInfoLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_previewInfoLabel);
			_previewInfoLabel.ZDepth = _previewLabelLayer.ZDepth - 1;
			
			_previewPlayTimeLabel = new BorderedLabel(Name + "/PreviewPlayTimeLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_previewPlayTimeLabel);
			_previewPlayTimeLabel.ZDepth = _previewLabelLayer.ZDepth - 1;
			
			_previewPlayTimeSprite = new Sprite(Name + "/PreviewPlayTimeSprite");
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_previewPlayTimeSprite);
			_previewPlayTimeSprite.ZDepth = _previewLabelLayer.ZDepth - 1;
		}
		private void InitTable()
		{
			_table = new Table(Name + "/Table");
			Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_table);
			_table.ZDepth = _mainLayer.ZDepth - 1;
			// Hidden and not pickable as a whole. Its items are shown and made pickable through
			// ItemsVisible and ItemsPickable in the setters below.
			_table.Visible = false;
			_table.Pickable = false;
			
			InitTableGroup();
		}
		
		/// <summary>
		/// Destroys every table item and unloads all screenshots, so everything has to be rebuilt
		/// by Load afterwards. This is why Refresh always calls Load right after Clear.
		/// </summary>
		protected void Clear()
		{
			foreach (Drawable drawable in _table.Items)			
				Application.GuiSystem.AddToBeDestroyed(drawable);
			Application.SavegameManager.UnloadScreenShots();
			_saveGames.Clear();
			_table.Clear();
			_group.Clear();
		}
		
		/// <summary>
		/// Paging with the spinner buttons rebuilds the page through Refresh. Clicking a table item
		/// only updates the preview. This always returns false.
		/// </summary>
		protected override bool Clicked(IInteractable clicked)
		{
			if (clicked == _tableSpinner.ButtonLeft) _table.PreviousPage();
			if (clicked == _tableSpinner.ButtonRight) _table.NextPage();
			if (clicked == _tableSpinner.ButtonLeft || clicked == _tableSpinner.ButtonRight) Refresh();

			if (_table.ContainsItem(clicked as Drawable))			
				if (clicked is Sprite)
				{
					OverlayedInteractableSprite sprite = clicked as OverlayedInteractableSprite;
					UpdatePreview(sprite);		
				}
			
			return false;
		}
		
		/// <summary>
		/// Does nothing for a savegame that is not in _saveGames. Play time is formatted as hours,
		/// then minutes padded to two digits: 1 h 5 min gives "1:05".
		/// </summary>
		private void SetPreview(AbstractSavegameItem savegame)
		{
			if (_saveGames.ContainsKey(savegame))
			{
				_previewImage.TextureAtlas = _saveGames[savegame].TextureAtlas;
				_previewImage.SourceRegion = _saveGames[savegame].SourceRegion;
				_previewTitleLabel.Text = savegame.Type != AbstractSavegameItem.SavegameType.Autosave ? Application.ResourceManager.GetLocalizedChapterName(savegame.Chapter) : Application.ResourceManager.GetLocalizedString("menu_savegame_autosave");
				_previewInfoLabel.Text = string.Format("{0}", savegame.CreationDateTime.ToString(Application.Config.GetCultureInfo()));
				_previewPlayTimeLabel.Text = string.Format("{0}:{1:00}", savegame.TimePlayed.Hours, savegame.TimePlayed.Minutes);
			}
		}
		
		/// <summary>
		/// Used for a table sprite that has no savegame. It shows the new-game title, an empty info
		/// line and the current session's play time.
		/// </summary>
		private void SetPreview(OverlayedInteractableSprite sprite)
		{			
			_previewImage.TextureAtlas = sprite.TextureAtlas;
			_previewImage.SourceRegion = sprite.SourceRegion;
			_previewTitleLabel.Text = Application.ResourceManager.GetLocalizedString("menu_savegame_newgame");
			_previewInfoLabel.Text = "";
			_previewPlayTimeLabel.Text = string.Format("{0}:{1:00}", Application.SavegameManager.CurrentTimePlayed.Hours, Application.SavegameManager.CurrentTimePlayed.Minutes);
		}
		
		/// <summary>
		/// Finds the savegame by value with a linear scan of the map. A sprite that is not found is
		/// treated as the new-game slot.
		/// </summary>
		private void UpdatePreview(OverlayedInteractableSprite sprite)
		{
			if (_saveGames.ContainsValue(sprite))
				SetPreview(_saveGames.First(abc => abc.Value == sprite).Key);
			else
				SetPreview(sprite);
		}
		
		/// <summary>
		/// Hides the base Refresh instead of overriding it. Calls made through a base-typed
		/// reference will not run this rebuild. The first item of the current page is at index page
		/// × Rows × Colums. For example, page 1 of a 2×3 table starts at 6. A mouse selects that
		/// item, while a controller picks it.
		/// </summary>
		new public void Refresh()
		{
			Clear();
			Load();
			UpdateTableSpinner();
			int index = _table.CurrentPage * _table.Rows * _table.Colums;
			if (!Application.InputManager.IsController()) _group.Select(index);
			else _group.Pick(index);

			if (_table.Items.Count() > 0)
			{
				// The item may be an empty frame, which is a plain Sprite. The cast then gives
				// null and the preview stays unchanged.
				OverlayedInteractableSprite sprite = _table.Items.ElementAt<Drawable>(index) as OverlayedInteractableSprite;
				if (sprite != null) UpdatePreview(sprite);
			}
		}

		/// <summary>
		/// Removes only the map entry. The sprite stays in the table and group until the next
		/// Clear.
		/// </summary>
		public void Remove(AbstractSavegameItem savegame)
		{
			if (_saveGames.ContainsKey(savegame)) _saveGames.Remove(savegame);
		}

		/// <summary>
		/// Sprites are made for every savegame, but screenshots are loaded only for the current
		/// page. After an item is added, Items.Count() is its index plus one. So with 6 slots per
		/// page and page 1, counts 7 to 12 load, which are items 6 to 11.
		/// </summary>
		protected virtual void Load()
		{
			int numMaximumPickables = _table.Colums * _table.Rows;

			foreach (AbstractSavegameItem savegame in SavegameList)
			{
				OverlayedInteractableSprite sprite = null;
				if (!_saveGames.ContainsKey(savegame))
				{
					sprite = new OverlayedInteractableSprite(savegame.Name);
					sprite.Textures = _textures;
					sprite.Colors = Application.MenuView.Settings.Colors;
					AddTableItem(sprite);
					_saveGames.Add(savegame, sprite);
				}
				else
				{
					sprite = _saveGames[savegame];
				}
				if (_table.Items.Count() > numMaximumPickables*_table.CurrentPage && _table.Items.Count() <= numMaximumPickables*(_table.CurrentPage+1))
					sprite.TextureAtlas = Application.SavegameManager.LoadScreenShot(savegame);
			}
			
			// Pads the last page to full size. For example, 8 items with 6 per page gives 8 % 6 =
			// 2, so 4 empty frames are added for a total of 12. No frames are added when the table
			// is empty.
			if (_table.Items.Count() % numMaximumPickables != 0)
			{
				int numEmptyFramesMissing = numMaximumPickables - (_table.Items.Count()%numMaximumPickables);	
				for (int i=0;i<numEmptyFramesMissing;i++)
				{
					Sprite staticSprite = new Sprite("Empty");
					staticSprite.Pickable = false;
					// Same page test as above, but checked before the frame is added. It uses the
					// count of items already in the table.
					if (_table.Items.Count() > numMaximumPickables*_table.CurrentPage && _table.Items.Count() <= numMaximumPickables*(_table.CurrentPage+1))
						staticSprite.TextureAtlas = _emptyFrameTexture;
					_table.AddItem(staticSprite);
				}
			}

			// Every item takes the view's visibility and starts at alpha 0. Its opacity then comes
			// from later ItemsAlpha or Alpha changes.
			foreach (Drawable drawable in _table.Items)
			{
				drawable.Visible = this.Visible;
				drawable.Color = ColorUtil.ChangeAlpha(drawable.Color, 0f);
			}

			_table.Refresh();
		}
		
		/// <summary>
		/// With one page or none, the spinner is hidden. Nothing here shows it again; only the
		/// Visible setter does.
		/// </summary>
		private void UpdateTableSpinner()
		{
			if (_table.Pages > 1)
				_tableSpinner.Text = string.Format("{0}/{1}", _table.CurrentPage+1, _table.Pages);
			else
				_tableSpinner.Visible = false;
		}

		/// <summary>
		/// Items added this way are both shown and navigable. Empty frames go only into the table,
		/// so they cannot be picked.
		/// </summary>
		protected void AddTableItem(InteractableSprite item)
		{
			_table.AddItem(item);
			_group.Add(item);
		}
			
		public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
		{
			base.OnConfigChanged(oldConfig, newConfig);
			if (oldConfig.Input != newConfig.Input)
				UpdateTableSpinnerControllerImages();
		}
		
		public override void OnInit()
		{
			base.OnInit();
			
			Texture savegameBackground = Application.ResourceManager.GetGuiTexture("menu/savegame/frame_savegame");
			_textures = new Texture[] { null, savegameBackground, savegameBackground, null };
			_emptyFrameTexture = Application.ResourceManager.GetGuiTexture("menu/savegame/empty_frame");
			InitTable();
			InitTableSpinner();
			InitPreview();
		}
		
		private void InitTableGroup()
		{
			_group = Application.MenuView.CreateInteractionGroup(_menuState);
		}
		
		/// <summary>
		/// The controller handlers are registered only if a controller is in use at entry. OnExit
		/// unregisters them under the same check.
		/// </summary>
		public override void OnEnter()
		{
			base.OnEnter();
			if (Application.InputManager.IsController())
			{
				Application.InputManager.OnMainVectorChanged += OnMainVectorChanged;
				Application.InputManager.RegisterActionActivated(InputAction.PreviousAction, OnInputActionActivated, 50);
				Application.InputManager.RegisterActionActivated(InputAction.NextAction, OnInputActionActivated, 50);
			}
			_table.SetPage(0, false);
			Refresh();
		}
		
		public override void OnExit()
		{
			if (Application.InputManager.IsController())
			{
				Application.InputManager.OnMainVectorChanged -= OnMainVectorChanged;
				Application.InputManager.UnRegisterActionActivated(InputAction.PreviousAction, OnInputActionActivated, 50);
				Application.InputManager.UnRegisterActionActivated(InputAction.NextAction, OnInputActionActivated, 50);
			}
			_table.ClearFade();
			base.OnExit();
		}

		public override AbstractGuiElement Parent
		{
			get
			{
				return base.Parent;
			}
			set
			{
				// The label layer is parented to the preview image and takes its width. The labels
				// and the play-time sprite hang under that layer.
				base.Parent = value;
				_table.Parent = _mainLayer;
				_tableSpinner.Parent = _mainLayer;
				_previewImage.Parent = _mainLayer;
				_previewLabelLayer.Parent = _previewImage;
				_previewTitleLabel.Parent = _previewLabelLayer;
				_previewInfoLabel.Parent = _previewLabelLayer;
				_previewPlayTimeLabel.Parent = _previewLabelLayer;
				_previewPlayTimeSprite.Parent = _previewLabelLayer;
				_previewLabelLayer.Width = _previewImage.Width;
			}
		}
		
		public override bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
				_table.ItemsVisible = value;
				_tableSpinner.Visible = value;
				_previewImage.Visible = value;
				_previewLabelLayer.Visible = value;
				_previewTitleLabel.Visible = value;
				_previewInfoLabel.Visible = value;
				_previewPlayTimeLabel.Visible = value;
				_previewPlayTimeSprite.Visible = value;
			}	
		}
		
		public override bool Pickable
		{
			set
			{
				base.Pickable =  value;
				_table.ItemsPickable = value;
				_tableSpinner.Pickable = value;
			}	
		}
		
		public override float Alpha
		{
			set
			{
				base.Alpha = value;
				_table.ItemsAlpha = value;
				_tableSpinner.Alpha = value;
				// Preview parts take alpha through their colour, keeping their RGB.
				_previewImage.Color = ColorUtil.ChangeAlpha(_previewImage.Color, value);
				_previewLabelLayer.Color = ColorUtil.ChangeAlpha(_previewLabelLayer.Color, value);
				_previewTitleLabel.Color = ColorUtil.ChangeAlpha(_previewTitleLabel.Color, value);
				_previewInfoLabel.Color = ColorUtil.ChangeAlpha(_previewInfoLabel.Color, value);
				_previewPlayTimeLabel.Color = ColorUtil.ChangeAlpha(_previewPlayTimeLabel.Color, value);
				_previewPlayTimeSprite.Color = ColorUtil.ChangeAlpha(_previewPlayTimeSprite.Color, value);
			}
		}
		
		/// <summary>
		/// Runs only when there is more than one page. It rebuilds the page, picks its first item
		/// and shows its preview. The action is always reported as handled.
		/// </summary>
		private bool OnInputActionActivated(InputAction action, bool handled)
		{
			if (_table.Pages > 1)
			{
				if (action == InputAction.PreviousAction) _table.PreviousPage();
				if (action == InputAction.NextAction) _table.NextPage();
				if (action == InputAction.PreviousAction || action == InputAction.NextAction) Refresh();
				_group.Pick(_table.CurrentPage * _table.Rows * _table.Colums);
				UpdateTableSpinner();
				UpdatePreview(_group.Picked as OverlayedInteractableSprite);
			}
			return true;
		}
		
		/// <summary>
		/// After the stick moves, the preview follows the picked item. Empty frames and null give
		/// no update.
		/// </summary>
		private void OnMainVectorChanged(Vector2 mainVector)
		{
			OverlayedInteractableSprite sprite = _group.Picked as OverlayedInteractableSprite;
			if (sprite != null) UpdatePreview(sprite);
		}
	}
}
