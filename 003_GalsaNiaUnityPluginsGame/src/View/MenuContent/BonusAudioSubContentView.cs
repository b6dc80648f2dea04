/*
 * Shows the bonus music for one category as a list of labels. Activating a label starts its track,
 * and activating the selected label again stops the music. SetResources fills the table, the
 * interaction group and _resouces in the same order, so a group index also indexes the resource
 * list. Controller select is handled by calling Clicked on the picked label and then selecting it.
 * OnExit asks for the main menu music again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
	internal class BonusAudioSubContentView : AbstractSubMenuContentView
	{
		private Sprite _background = null;
		private Table _playlist = null;
		private InteractionGroup _group = null;
		/// <summary>
		/// Resource paths kept parallel to the group's items. IndexOfPicked is used directly as an
		/// index into this list.
		/// </summary>
		private List<string> _resouces = new List<string>();

		public BonusAudioSubContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : base(application, name, state)
		{
		}
		
		public override void OnInit()
		{
			base.OnInit();
			// The background is sized to the GUI ratio width and reference height. OnEnter sizes
			// it again in case the settings changed.
			_background = Application.GuiSystem.CreateSprite(Name + "/Background", true);
			_background.Visible = false;
			_background.Parent = null;
			UpdateBackgroundSize();
			InitPlayList();
			InitPlayListGroup();
			InitLabelGroup();
			UpdateText();
		}

		private void UpdateBackgroundSize()
		{
			_background.Width = Application.GuiSystem.Settings.RatioWidth;
			_background.Height = Application.GuiSystem.Settings.ReferenceHeight;
		}

		private void InitPlayList()
		{
			_playlist = new Table(Name + "/PlayList");
			Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_playlist);
			_playlist.ZDepth = _mainLayer.ZDepth - 1;
		}

		private void InitPlayListGroup()
		{
			_group = Application.MenuView.CreateInteractionGroup(_menuState);
		}

		public override void OnEnter()
		{
			base.OnEnter();
			Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);
			_playlist.Refresh();
			UpdateBackgroundSize();
		}

		public override void OnExit()
		{	
			Application.SoundManager.RequestMainMenuMusic(false);
			Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);
			base.OnExit();
		}

		/// <summary>
		/// Clicked must run before Select, because Clicked compares the item against the current
		/// selection. Nothing happens when no label is picked.
		/// </summary>
		private bool OnInputActionActivated(InputAction action, bool handled)
		{
			if (_group.Picked != null)
			{
				bool result = Clicked(_group.Picked);
				_group.Select(_group.Picked);
				return result;
			}
			else
				return false;
		}
		
		public override AbstractGuiElement Parent
		{
			set
			{
				base.Parent = value;
				// The background goes straight under the given parent, while the playlist goes
				// under _mainLayer.
				_background.Parent = value;
				_playlist.Parent = _mainLayer;
			}
		}
		
		public override bool Visible
		{
			set
			{
				base.Visible = value; 
				_background.Visible = value;
				_playlist.ItemsVisible = value;
			}
		}
		
		public override float Alpha
		{
			set
			{
				base.Alpha = value;
				_background.Color = ColorUtil.ChangeAlpha(_background.Color, value);
				_playlist.ItemsAlpha = value;
			}
		}
		
		public override bool Pickable
		{
			set
			{
				base.Pickable = value;
				_playlist.ItemsPickable = value;
			}
		}
		
		protected override bool Clicked (IInteractable clicked)
		{	
			if (_group.Contains(clicked))
			{
				// This comparison relies on the base click handling not having selected the item
				// yet. OnInputActionActivated likewise calls Clicked before Select.
				if (clicked != _group.Selected)
				{
					Debug.Log("play " + _resouces[_group.IndexOfPicked]);
					// Volume comes from the music volume in the config.
					Application.SoundManager.PlayMusic(_resouces[_group.IndexOfPicked], 0, Application.Config.Data.MusicVolume, 1f, true, true);
				}
				else
					Application.SoundManager.StopMusic(1f);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Rebuilds the whole list. All three collections are cleared together so that their
		/// indices stay aligned.
		/// </summary>
		public void SetResources(string category)
		{
			_playlist.Clear();
			_group.Clear();
			_resouces.Clear();
			foreach (BonusMaterialManager.Item item in Application.BonusMaterialManager.GetItems(category))
			{
				InteractableLabel label = new InteractableLabel(Name + "/PlayList/" + item.Resource, Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
				label.FontSize = Application.MenuView.Settings.SubFontSize;
				// The text key uses the last path segment. For example, "music/title" gives
				// "bonus_audio_title".
				label.Text = Application.ResourceManager.GetLocalizedString(string.Format("bonus_audio_{0}", item.Resource.Split('/').Last()));
				label.Colors = Application.MenuView.Settings.Colors;
				label.BorderColors = Application.MenuView.Settings.BorderColors;
				label.ShowTooltip = false;
				// Locked items still get a slot in the table, the group and the list, so indices
				// stay aligned. They are only shown as disabled.
				if (!item.Unlocked)
					label.SetState(InteractableSprite.State.DISABLED);
				_playlist.AddItem(label);
				_group.Add(label);
				_resouces.Add(item.Resource);
			}
		}
		
		/// <summary>
		/// This view has no right button.
		/// </summary>
		public override InteractableLabel RightButton
		{
			get
			{
				return null;
			}
		}
	}
}
