/*
 * Builds a vertical column of localized, interactive text labels on an invisible layer sprite,
 * with a separate logo sprite beside them. OnInit has to run first: it creates the interaction
 * group for the given menu state, creates the layer and sizes it from the label count, builds the
 * labels, and then creates the logo. UpdateLabels rebuilds the column at any later time. The
 * Parent, Visible, Alpha and Pickable overrides pass one setting on to the logo and every label.
 * Label text is looked up again through the resource manager whenever the config changes.
 */
using System;
using UnityEngine;

using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.View.Components;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
	/// <summary>
	/// Represents a content with inter-activable labels
	/// </summary>
	public class LabelContentView : AbstractMenuContentView
	{
		public InteractionGroup Group { get { return _group; } }

		/// <summary>
		/// Hidden, unpickable container for the labels; the height set in OnInit is the vertical
		/// span the labels are spread over.
		/// </summary>
		private Sprite _layer = null;
		private InteractableLabel[] _labels = null;
		private InteractionGroup _group = null;
		private Sprite _logo = null;

		private string[] _labelIds = null;
		private AbstractMenuView.MenuStates _menuState = AbstractMenuView.MenuStates.None;

		public LabelContentView(AbstractGameApplication application, string name, string[] labelIds, AbstractMenuView.MenuStates state) : base(application, name)
		{
			_labelIds = labelIds;
			_menuState = state;
		}

		/// <summary>
		/// Needs OnInit to have created _layer and _group; a null argument keeps the current ids.
		/// The old labels are detached, destroyed and removed from the group, and the new ones
		/// start with no parent and hidden, so Parent or UpdateLabelParents must be set again
		/// before they can be seen.
		/// </summary>
		public void UpdateLabels(string[] labelIds = null)
		{
			if (labelIds != null)
				_labelIds = labelIds;

			// destroy existing ones
			if (_labels != null)
			{
				foreach (InteractableLabel label in _labels)
				{
					label.Parent = null;
					label.Destroy();
				}
			}
			_group.Clear();

			// create labels
			_labels = new InteractableLabel[_labelIds.Length];
			int fontSize = Application.MenuView.Settings.MainFontSize;

			// layout
			if (_labelIds.Length > 0)
			{
				// With more than seven labels, 35 units are taken off the span. Example: 8 labels
				// with line spacing 40 give a layer height of 280, so the first label sits at
				// -(245)/2 = -122 and the step is 245/7 = 35. A single label gets a step of 0.
				int topOffset = _labelIds.Length > 7 ? 35 : 0;
				int yPos = -(_layer.Height - topOffset) / 2;
				int spacing = _labelIds.Length > 1 ? (_layer.Height - topOffset) / (_labelIds.Length - 1) : 0;

				_labels = new InteractableLabel[_labelIds.Length];
				for (int i = 0; i < _labelIds.Length; ++i)
				{
					_labels[i] = new InteractableLabel(_labelIds[i], Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);

					// initializing properties
					_labels[i].FontSize = _labelIds.Length > 7 ? fontSize - Mathf.RoundToInt(0.1f * fontSize) : fontSize;
					_labels[i].Spacing = Application.MenuView.Settings.MainKerningOffset;
					_labels[i].Colors = Application.MenuView.Settings.Colors;
					_labels[i].BorderColors = Application.MenuView.Settings.BorderColors;
					_labels[i].HAnchor = Drawable.HorizontalAlignment.Center;
					_labels[i].HOrigin = Drawable.HorizontalAlignment.Center;
					_labels[i].VAnchor = Drawable.VerticalAlignment.Center;
					_labels[i].VOrigin = Drawable.VerticalAlignment.Center;
					// One depth step below the layer, so the labels draw relative to it.
					_labels[i].ZDepth = _layer.ZDepth - 1;
					_labels[i].Y = yPos;
					_labels[i].Visible = false;

					yPos += spacing;

					_group.Add(_labels[i]);
				}
			}

			UpdateText();
		}

		/// <summary>
		/// Attaches the labels built by UpdateLabels to the layer, so that they take on the layer's
		/// position.
		/// </summary>
		internal void UpdateLabelParents()
		{
			foreach (InteractableLabel label in _labels)
				label.Parent = _layer;
		}

		public void EnableLabel(string name, bool enable = true)
		{
			// Labels are matched by Name; a name that matches no label is ignored.
			InteractableLabel lbl = Array.Find(_labels, label => label.Name == name);
			if (lbl != null)
				lbl.SetState(enable ? InteractableSprite.State.NORMAL : InteractableSprite.State.DISABLED);
		}

		public void DisableLabel(string name)
		{
			EnableLabel(name, false);
		}

		public override AbstractGuiElement Parent
		{
			get
			{
				return _layer.Parent;
			}

			// The layer and the logo go under the new parent, while the labels stay under the
			// layer, so their Y offsets are relative to it.
			set
			{
				_layer.Parent = value;
				_logo.Parent = value;
				foreach (InteractableLabel label in _labels)
					label.Parent = _layer;
			}
		}

		public override float Alpha
		{
			set 
			{
				_logo.Color = ColorUtil.ChangeAlpha(_logo.Color, value);
				foreach (InteractableLabel label in _labels)
					label.Color = ColorUtil.ChangeAlpha(label.Color, value);
			}
		}

		public override bool Visible 
		{
			get
			{
				// Only the logo is checked; the labels are assumed to follow it.
				return _logo.Visible;
			}

			set
			{
				_logo.Visible = value;
				foreach (InteractableLabel label in _labels)
					label.Visible = value;
			}
		}

		public override bool Pickable
		{
			set
			{
				foreach (InteractableLabel label in _labels)
					label.Pickable = value;
			}
		}

		public override void OnInit()
		{
			_group = Application.MenuView.CreateInteractionGroup(_menuState);
			_group.selectable = false;

			_layer = new Sprite(Name + "/LabelLayer");
			Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>(_layer);
			_layer.HAnchor = Drawable.HorizontalAlignment.Left;
			_layer.HOrigin = Drawable.HorizontalAlignment.Left;
			_layer.VAnchor = Drawable.VerticalAlignment.Center;
			_layer.VOrigin = Drawable.VerticalAlignment.Center;
			_layer.Height = (_labelIds.Length - 1) * Application.MenuView.Settings.MainLineSpacing;
			_layer.Visible = false;
			_layer.Pickable = false;

			UpdateLabels(null);

			_logo = new Sprite(Name + "/Logo");
			Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>(_logo);
		}

		private void UpdateText()
		{
			// update label texts
			for (int i = 0; i < _labelIds.Length; ++i)
				_labels[i].Text = Application.ResourceManager.GetLocalizedString(_labelIds[i]);
		}

		public override void OnConfigChanged(ApplicationComponents.Config.ConfigData oldConfig, ApplicationComponents.Config.ConfigData newConfig)
		{
			UpdateText();
		}

		public override void OnEnter()
		{
			base.OnEnter();
		}

		public override void OnExit()
		{
			base.OnExit();
		}

		public override void OnLateUpdate()
		{

		}
	}
}
