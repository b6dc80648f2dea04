/*
 * Builds the "new game" menu content: one tile per episode from the chapter loader, arranged in a
 * horizontal row, plus a localized start label that serves as the right-hand button. OnInit loads
 * the menu settings, which the tile constructor and the sizes need; it then builds the tiles, the
 * start label and the base label group, and fills in all texts. Episodes that are not available
 * get a disabled tile and a localized "not available" lock text, while available ones get an empty
 * lock. Each tile carries a description label and a lock label that follow its width, depth,
 * layer, visibility and alpha.
 */
using UnityEngine;

using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.MenuContent.Properties;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
	/// <summary>
	/// Represents a menu-content with selectable episodes
	/// </summary>
	internal class NewGameContentView : AbstractSubMenuContentView
	{
		public InteractionGroup Group { get { return _group; } }

		private InteractableLabel _start = null;
		private NewGameItemViewInteractable[] _itemViews = null;
		private InteractionGroup _group = null;

		private NewGameMenuSettings _settings = null;


		public NewGameContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : base(application, name, state)
		{
		}

		/// <summary>
		/// For each episode a tile is created
		/// </summary>
		private void InitNewGameItems()
		{
			// Always registers under the New menu state, whatever state was passed to the
			// constructor.
			_group = Application.MenuView.CreateInteractionGroup(AbstractMenuView.MenuStates.New);

			_itemViews = new NewGameItemViewInteractable[Application.ChapterLoader.Episodes.Length];
			// each episode represents a game item view
			for (int i = 0; i < _itemViews.Length; ++i)
			{
				ApplicationComponents.EpisodeInfo episodeInfo = Application.ChapterLoader.Episodes[i];
				_itemViews[i] = new NewGameItemViewInteractable(string.Format("{0}/{1}", Name, episodeInfo.Name), _settings);
				Application.GuiSystem.CreateOrLoadProperties<NewGameItemViewInteractableProperties>(_itemViews[i]);

				// Row widths are scaled so that three tiles keep their full size. Example:
				// itemWidth 300, padding 30 and 4 episodes give a scale of 0.75, a width of 225,
				// padding (int)22.5 = 22, and X positions 0, 247, 494 and 741.
				float downScale = 3.0f / _itemViews.Length;

				_itemViews[i].TextureAtlas = Application.ResourceManager.GetGuiTexture(string.Format("menu/newgame/{0}", episodeInfo.Name));
				_itemViews[i].Colors = Application.MenuView.Settings.Colors;
				_itemViews[i].Width = (int)(_settings.itemWidth * downScale);
				_itemViews[i].Height = _settings.itemHeight;
				_itemViews[i].X = i * (_itemViews[i].Width + (int)(_settings.itemPadding * downScale));

				// Ten depth steps below the main layer.
				_itemViews[i].ZDepth = _mainLayer.ZDepth - 10;
				_itemViews[i].Visible = false;
				_itemViews[i].Pickable = false;
				if (episodeInfo.Status != ApplicationComponents.EpisodeStatus.Available)
				{
					_itemViews[i].SetState(InteractableSprite.State.DISABLED);
				}
				else
					_itemViews[i].Lock = ""; // hide

				_group.Add(_itemViews[i]);
			}
		}

		protected override void UpdateText()
		{
			base.UpdateText();

			_start.Text = Application.ResourceManager.GetLocalizedString("menu_start");

			// update info texts
			for (int i = 0; i < _itemViews.Length; ++i)
			{
				ApplicationComponents.EpisodeInfo episodeInfo = Application.ChapterLoader.Episodes[i];
				// The key is built from the episode name, for example "menu_new_" followed by that
				// name.
				_itemViews[i].Text = Application.ResourceManager.GetLocalizedString(string.Format("menu_new_{0}", episodeInfo.Name));
				if (episodeInfo.Status != ApplicationComponents.EpisodeStatus.Available)
					_itemViews[i].Lock = Application.ResourceManager.GetLocalizedString("menu_new_game_na");
			}
		}

		private void InitStartLabel()
		{
			_start = new InteractableLabel("menu_start", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			_start.Visible = false;
			_start.Pickable = false;
		}

		public override void OnInit()
		{
			base.OnInit();

			// Must load before InitNewGameItems, which reads sizes, padding and fonts from it.
			_settings = Application.GuiSystem.LoadGlobalSettings<NewGameMenuSettings>(Name + "/Settings");

			InitNewGameItems();
			InitStartLabel();
			InitLabelGroup();

			UpdateText();
		}

		public override void OnConfigChanged(ApplicationComponents.Config.ConfigData oldConfig, ApplicationComponents.Config.ConfigData newConfig)
		{
			base.OnConfigChanged(oldConfig, newConfig);

			UpdateText();
		}

		public override void OnEnter()
		{
			base.OnEnter();

			// deselect all
			_group.UnSelectAll();
			// With a controller, the first tile is focused so that input has a target; with other
			// input, nothing stays selected.
			if (Application.InputManager.IsController())
				_group.Pick(0);
		}

		public override void OnExit()
		{
			base.OnExit();
		}

		public override AbstractGuiElement Parent 
		{
			set
			{
				base.Parent = value;

				foreach (NewGameItemViewInteractable item in _itemViews)
					item.Parent = _mainLayer;
			}
		}

		public override float Alpha
		{
			set
			{
				base.Alpha = value;
				_start.Color = ColorUtil.ChangeAlpha(_start.Color, value);

				foreach (NewGameItemViewInteractable item in _itemViews)
					item.Alpha = value;
			}
		}

		public override bool Visible
		{
			set
			{
				base.Visible = value;

				// toggle visiblity of new game items
				foreach (NewGameItemViewInteractable item in _itemViews)
					item.Visible = value;
			}
		}

		public override bool Pickable
		{
			set
			{
				base.Pickable = value;

				foreach (NewGameItemViewInteractable item in _itemViews)
					item.Pickable = value;
			}
		}

		public override InteractableLabel RightButton
		{
			get
			{
				return _start;
			}
		}
	}

	/// <summary>
	/// Moves Text, Textures and Colors between this properties object and its target tile: OnPush
	/// writes them to the tile and OnPull reads them back.
	/// </summary>
	internal class NewGameItemViewInteractableProperties : SpriteProperties
	{
		public NewGameItemViewInteractable Item { get { return Target as NewGameItemViewInteractable; } }

		public string Text = null;
		public Texture[] Textures = null;
		public Color[] Colors = null;

		protected override void OnPush()
		{
			base.OnPush();

			Item.Text = Text;
			Item.Textures = Textures;
			Item.Colors = Colors;
		}

		protected override void OnPull()
		{
			base.OnPull();

			Text = Item.Text;
			Textures = Item.Textures;
			Colors = Item.Colors;
		}
	}

	/// <summary>
	/// Represents a tile with a description and possible an info that this item is not usable etc.
	/// </summary>
	internal class NewGameItemViewInteractable : OverlayedInteractableSprite
	{
		/// <summary>
		/// Setting the text also calls UpdateProperties, so the stored properties follow the new
		/// text.
		/// </summary>
		public string Text { get { return _label.Text; } set { _label.Text = value; UpdateProperties(); } }
		public string Lock { get { return _lock.Text; } set { _lock.Text = value; } }
		public override int Width { set { base.Width = value; _label.Width = value; } }
		public override int Height { set { base.Height = value; } }
		public override bool Visible { set { base.Visible = value; _label.Visible = value; _lock.Visible = value; } }
		/// <summary>
		/// Both child labels sit one depth step below the tile's resulting depth.
		/// </summary>
		public override int ZDepth { set { base.ZDepth = value; _label.ZDepth = base.ZDepth - 1; _lock.ZDepth = base.ZDepth - 1; } }
		public override int Layer { set { base.Layer = value; _label.Layer = value; _lock.Layer = value; } }
		/// <summary>
		/// Fades the tile color, the description label and the lock text together. OnStateChanged
		/// later replaces the tile color and the label's text color.
		/// </summary>
		public float Alpha { set { Color = ColorUtil.ChangeAlpha(Color, value); _label.Alpha = value; _lock.Color = ColorUtil.ChangeAlpha(_lock.Color, value); } }

		private LabeledSpirte _label = null;
		private Label _lock = null;


		public NewGameItemViewInteractable(string name, NewGameMenuSettings settings) : base(name)
		{
			InitLabel(settings);
			InitLock(settings);
		}

		private void InitLabel(NewGameMenuSettings settings)
		{
			_label = new LabeledSpirte(Name + "/Label", settings.TextFont, settings.TextMaterial);
			_label.Color = Color.black;
			_label.Height = 30;
			_label.Y = 10;
			_label.Visible = false;
			_label.Pickable = false;
			_label.Parent = this;
		}

		private void InitLock(NewGameMenuSettings settings)
		{
			_lock = new Label(Name + "/Lock", settings.TextFont, settings.TextMaterial);
			_lock.VAnchor = Drawable.VerticalAlignment.Bottom;
			_lock.VOrigin = Drawable.VerticalAlignment.Bottom;
			_lock.HAnchor = Drawable.HorizontalAlignment.Center;
			_lock.HOrigin = Drawable.HorizontalAlignment.Center;
			_lock.FontSize = 20;
			_lock.Visible = false;
			_lock.Pickable = false;
			_lock.Parent = this;
		}

		protected override void OnStateChanged(State state)
		{
			base.OnStateChanged(state);
			// Unity multiplies all four channels, so a disabled tile becomes (0.75, 0.75, 0.75,
			// 0.75), which dims it and makes it partly transparent.
			Color = Color.white * (state == State.DISABLED ? 0.75f : 1.0f);

			// The state's integer value indexes Colors, and the tile's alpha is kept; if there are
			// no colors or the state is out of range, the text color stays as it was.
			if (Colors != null && (int)state < Colors.Length)
				_label.TextColor = ColorUtil.ChangeAlpha(Colors[(int)state], Color.a);
		}
	}
}
