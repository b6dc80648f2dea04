using System.Collections.Generic;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
    public abstract class AbstractMenuContentView : IContentView
    {
        public string Name { get { return _name; } }
        public abstract AbstractGuiElement Parent { get; set; }
        public abstract float Alpha { set; }
        public abstract bool Visible { get; set; }
        public abstract bool Pickable { set; }

        private string _name = null;
        protected AbstractGameApplication Application { get { return _application; } }
        private AbstractGameApplication _application = null;

        public AbstractMenuContentView(AbstractGameApplication application, string name)
        {
            _application = application;
            _name = name;
        }

        protected virtual void OnGuiItemClicked(List<Drawable> picks)
        {
            // Only the first pick is tested, so the list must hold at least one element; an empty
            // list throws. Items behind the first are never offered to Clicked, even when the
            // first is not interactable. A disabled item is not clicked, as in the menu's Clicked.
            if (picks[0] is IInteractable && ((IInteractable)picks[0]).IsClickable()) Clicked(picks[0] as IInteractable);
        }

        #region IInteractionObserver

        /// <summary>
        /// The default consumes nothing and returns false; screens override it to react.
        /// </summary>
        protected virtual bool Clicked(IInteractable clicked)
        {
            return false;
        }

        #endregion


        #region IContentView implementation

        public abstract void OnLateUpdate();
        public virtual void OnEnter()
        {
            // Subscribing here and unsubscribing in OnExit keeps clicks flowing only while the
            // screen is shown; overrides must call the base in both, or the handler stays attached
            // after leaving.
            Application.GuiSystem.OnGuiItemClicked += OnGuiItemClicked;
        }
        public virtual void OnExit()
        {
            Application.GuiSystem.OnGuiItemClicked -= OnGuiItemClicked;
        }
        public abstract void OnInit();
        public virtual void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig) { }

        #endregion
    }
}
