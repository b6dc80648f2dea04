/*
 * Creates the status bar background sprite, which spans the GUI reference width and is attached to
 * the screen; SequenceView hangs its text lines on it and moves it vertically.
 */
using System;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using UnityEngine;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
	public class StatusbarView : AbstractApplicationComponent
	{
        protected const string NAME_BASE = "Statusbar";

        public Sprite Statusbar { get { return _background; } }

        protected Sprite _background = null;

        public StatusbarView(AbstractGameApplication application)
            : base(application)
        { }

        public override void Init()
		{
            // Subclasses choose the sprite name by overriding GetBackgroundName; the base gives
            // "Statusbar/Background", whose stored properties are then created or loaded.
            _background = new Sprite(String.Format("{0}/{1}", NAME_BASE, GetBackgroundName()));
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_background);
            
			_background.Width = Application.GuiSystem.Settings.ReferenceWidth;
            _background.Parent = Application.GuiSystem.Screen;

			base.Init();
		}

        protected virtual string GetBackgroundName()
        {
            return "Background";
        }

		public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
		{ 
			// The null check lets a resolution change arrive before Init without failing.
			if (_background != null)			
				_background.Width = Application.GuiSystem.Settings.ReferenceWidth;
		}		
	}
}
