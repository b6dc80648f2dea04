/*
 * Shows a single localized text label, centered on the GUI screen, on demand. Init builds the
 * label from the menu settings' font and materials and attaches it to the screen. Show fills and
 * places it, and Hide empties it. While the label is empty, the application state decides whether
 * it is visible.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using TextAsset = GalsaNia.Game.Core.Assets.TextAsset;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
	public class OnScreenTextView : AbstractApplicationComponent
	{
        private const int MAX_LENGTH = 50;

        private ImageLabel _imageLabel = null;

        public OnScreenTextView(AbstractGameApplication application)
            : base(application)
        { }

        public override void Init()
        {
            // Tag-to-font and tag-to-material maps for the label: "h" and "p" share the default
            // text font and material, and "img" uses the label material.
            Properties.GlobalMenuSettings settings = Application.MenuView.Settings;
            Dictionary<string, CatlikeCoding.TextBox.CCFont> fontMapping = new Dictionary<string, CatlikeCoding.TextBox.CCFont>();
            fontMapping.Add("h", settings.DefaultTextFont);
            fontMapping.Add("p", settings.DefaultTextFont);
            Dictionary<string, Material> materialMapping = new Dictionary<string, Material>();
            materialMapping.Add("h", settings.DefaultTextMaterial);
            materialMapping.Add("p", settings.DefaultTextMaterial);
            materialMapping.Add("img", settings.LabelTextMaterial);
            _imageLabel = new ImageLabel("ImageLabel", Application.ResourceManager, fontMapping, materialMapping, Application.GuiSystem.Settings.RatioWidth, Application.GuiSystem.Settings.ReferenceHeight);
            _imageLabel.HAnchor = Drawable.HorizontalAlignment.Center;
            _imageLabel.FontSize = 24;
            // The label spans half the reference screen width.
            _imageLabel.Width = Application.GuiSystem.Settings.ReferenceWidth / 2;
            _imageLabel.ZDepth = 250;
            _imageLabel.Parent = Application.GuiSystem.Screen;

            base.Init();
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            // Only an empty label follows the state: it is shown in Ingame and hidden elsewhere. A
            // label with text keeps its visibility until Hide clears it.
            if (String.IsNullOrEmpty(_imageLabel.Text))
            {
                if (newState == ApplicationState.Ingame)
                    _imageLabel.Visible = true;
                else
                    _imageLabel.Visible = false;
            }
        }

        public void Show(TextAsset textAsset, int x = 0, int y = 0)
        {
            // A null asset or an empty localized string leaves the label unchanged, so any
            // previous text stays on screen.
            if (textAsset != null)
            {
                string text = Application.ResourceManager.GetLocalizedString(textAsset);
                if (!String.IsNullOrEmpty(text))
                {
                    // The size is set again on each Show, so a changed ratio width or reference
                    // height is picked up.
                    _imageLabel.SetSize(Application.GuiSystem.Settings.RatioWidth, Application.GuiSystem.Settings.ReferenceHeight);
                    _imageLabel.X = x;
                    _imageLabel.Y = y;
                    _imageLabel.Text = text;
                    _imageLabel.Visible = true;
                }
            }
        }

        public void Hide()
        {
            _imageLabel.Visible = false;
            // Clearing the text hands visibility back to OnApplicationStateChanged.
            _imageLabel.Text = null;
        }
	}
}
