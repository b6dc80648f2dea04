/*
 * Save/load content view that adds a localized "load" label as its right-hand button, on top of
 * the shared savegame slot view. The label is created hidden in OnInit, after the base setup, and
 * UpdateText must not run before then because it writes the label's text. Each Parent, Visible,
 * Pickable and Alpha override updates the label first and then hands the value on to the base
 * view.
 */
using UnityEngine;

using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.Savegame;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
	/// <summary>
	/// Represents a content with a load-label and a list of loadable savegames = slots
	/// </summary>
	internal class LoadGameContentView : AbstractSaveLoadGameView
	{
		private InteractableLabel _load = null;

		public LoadGameContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : base(application, name, state)
		{
		}

		private void InitLabel()
		{
			_load = new InteractableLabel("menu_load", Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
			_load.Visible = false;
			_load.Pickable = false;
		}

		public override void OnInit()
		{
			base.OnInit();

			InitLabel();
			InitLabelGroup();

			UpdateText();
		}

		protected override void UpdateText()
		{
			base.UpdateText();

			_load.Text = Application.ResourceManager.GetLocalizedString("menu_load");
		}

		public override AbstractGuiElement Parent
		{
			set
			{
				base.Parent = value;
				// The label is placed on the base view's label layer, not directly on the new
				// parent.
				_load.Parent = _labelLayer;
			}
		}

		public override bool Visible
		{
			set
			{
				_load.Visible = value;
				base.Visible = value;
			}
		}

		public override bool Pickable
		{
			set
			{
				_load.Pickable = value;
				base.Pickable = value;
			}
		}

		public override float Alpha
		{
			set
			{
				_load.Color = ColorUtil.ChangeAlpha(_load.Color, value);
				base.Alpha = value;
			}
		}

		public override AbstractSavegameItem[] SavegameList
		{
			get
			{
				// Asks the savegame manager on every access, so the slots show the current saves.
				return Application.SavegameManager.GetSavegameList();
			}
		}

		public override InteractableLabel RightButton 
		{
			get
			{
				return _load;
			}
		}
	}
}
