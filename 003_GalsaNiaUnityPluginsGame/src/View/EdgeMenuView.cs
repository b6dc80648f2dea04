/*
 * Runs a menu bar along the top edge of the screen that offers hotspot, notebook and menu buttons
 * over a shared background sprite. It appears when the cursor reaches the top of the screen during
 * play and hides once the cursor drops below the background. Application-state changes and the
 * active-changed events of the current context's dialog system and sequence player decide whether
 * the bar may appear at all. While shown it blocks GUI interaction and shows the score view, and
 * one lazily created easer, advanced each late update, fades the three buttons. Hover feedback
 * comes from the GUI system's pick events, and clicks arrive through Clicked, which the caller
 * polls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.Game.Core.Game;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.Game.Core.Events;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class EdgeMenuView : AbstractApplicationComponent
    {
        /// <summary>
        /// Gates the cursor checks in OnLateUpdate and is set only through Enable and Disable.
        /// </summary>
        private bool _enabled = false;
        /// <summary>
        /// Logical shown state. Hide clears it directly rather than through the Visible property,
        /// so the sprites keep their Visible flag while they fade out.
        /// </summary>
        private bool _visible = false;
        private Sprite _background = null;
        private Sprite _hotspot = null;
        private Sprite _notebook = null;
        private Sprite _menu = null;
        private SceneSettings _sceneSettings = null;
        /// <summary>
        /// Reused buffer that GuiSystem.Pick fills on every Clicked call.
        /// </summary>
        private List<Sprite> _picks = new List<Sprite>();

        /// <summary>
        /// Created on first use by the AlphaEaser property.
        /// </summary>
        private ContinuesEaser _alphaEaser = null;

        public EdgeMenuView(AbstractGameApplication application)
            : base(application)
        {
        }

        public override void Init()
        {
            // The background is created first because the three buttons are created as its
            // children.
            _background = Application.GuiSystem.CreateSprite("EdgeMenu/Background", true);
            _hotspot = Application.GuiSystem.CreateSprite("EdgeMenu/Hotspot", _background, true);
            _hotspot.ZDepth = _background.ZDepth - 1;
            _notebook = Application.GuiSystem.CreateSprite("EdgeMenu/Notebook", _background, true);
            _notebook.ZDepth = _background.ZDepth - 1;
            _menu = Application.GuiSystem.CreateSprite("EdgeMenu/Menu", _background, true);
            _menu.ZDepth = _background.ZDepth - 1;

            // A saturation of 0.5 marks the idle look. OnPicksChanged raises the hovered button to
            // 1 and sets all three back to 0.5 when nothing is picked.
            _hotspot.Saturation = 0.5f;
            _notebook.Saturation = 0.5f;
            _menu.Saturation = 0.5f;
           
            // Scene settings are still null at this point, so the notebook's pickability simply
            // follows the value.
            Pickable = false;
            Visible = false;
            Alpha = 0;

            Application.GuiSystem.OnPicksChanged += new Action<List<Drawable>, List<Drawable>>(OnPicksChanged);
            
            base.Init();
        }

        public override void OnLateUpdate()
        {
            // Advanced even while disabled, so a fade-out started by Hide still runs to its end.
            AlphaEaser.Update(Application.GuiSystem.DeltaTime);

            if( _enabled )
            {
                if( Application.ApplicationState == ApplicationState.Ingame )
                {
                    // This gives hysteresis: the bar shows when the cursor's y is below 5, for
                    // example at y 3, and hides only once y passes the background's bottom edge.
                    // With Y 0 and Height 40 that means y above 40, so positions in between keep
                    // the current state.
                    if( !_visible && Application.Cursor.Position.y < 5 )
                        Show();
                    else if( _visible && Application.Cursor.Position.y > _background.Y + _background.Height )
                        Hide();
                }
                else if( _visible )
                    Hide();
            }
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            switch( newState )
            {
                // Entering Ingame goes through UpdateEnableDisable, so a running dialog or
                // sequence keeps the bar disabled.
                case ApplicationState.Ingame:
                    UpdateEnableDisable();
                    break;
                default:
                    // Every other state disables the bar, which also hides it if it is shown.
                    Disable();
                    break;
            }
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            // The bar is disabled before the subscriptions move so it never stays open across a
            // context switch.
            Disable();

            // The old context's handlers are removed so events from a replaced context no longer
            // toggle the bar.
            if( oldContext != null )
            {
                oldContext.DialogSystem.ActiveChanged -= OnDialogSystemActiveChanged;
                oldContext.SequencePlayer.ActiveChanged -= OnSequencePlayerActiveChanged;

            }
            // newContext is dereferenced without a check, so it must not be null.
            newContext.DialogSystem.ActiveChanged += OnDialogSystemActiveChanged;
            newContext.SequencePlayer.ActiveChanged += OnSequencePlayerActiveChanged;

        }

        public override void OnSceneChanged(SceneChange.SceneChangeRequest request)
        {
            // Stays null when the scene has no SceneSettings object; Pickable and Clicked then
            // treat every feature as allowed.
            _sceneSettings = (SceneSettings)UnityEngine.Object.FindObjectOfType(typeof(SceneSettings));
        }

        private bool Pickable
        {
            set
            {
                _hotspot.Pickable = value;
                // The notebook accepts picks only when the scene does not disable it.
                _notebook.Pickable = value && ( _sceneSettings == null || !_sceneSettings.DisableNotebook );
                _menu.Pickable = value;
            }
        }

        private bool Visible
        {
            set
            {
                _visible = value;

                _hotspot.Visible = value;
                _notebook.Visible = value;
                _menu.Visible = value;
            }
        }

        private float Alpha
        {
            set
            {
                // Only the alpha of each button's color is replaced; the background's color is
                // left as it is.
                _hotspot.Color = ColorUtil.ChangeAlpha( _hotspot.Color, value );
                _notebook.Color = ColorUtil.ChangeAlpha( _notebook.Color, value );
                _menu.Color = ColorUtil.ChangeAlpha( _menu.Color, value );
            }
        }

        public void Enable()
        {
            _enabled = true;
        }

        public void Disable()
        {
            _enabled = false;
            if( _visible )
                Hide();
        }

        private void Show()
        {
            // Showing requires Control.MayInteract. The matching BlockInteraction and
            // UnblockInteraction calls are both guarded by _visible, so each block gets exactly
            // one unblock.
            if (!_visible && Control.MayInteract())
            {
                Visible = true;
                Pickable = true;
                // Alpha is reset to 0 so the fade always starts from transparent, even if a
                // fade-out was still running.
                Alpha = 0;
                AlphaEaser.Ease(0, 1, 0.5f);
                Application.ScoreView.Show(-1);

                Control.BlockInteraction(BlockOperations.Gui);
            }
        }

        private void Hide()
        {
            if( _visible )
            {
                // Hiding stops picking and fades the buttons to 0, but it leaves their Visible
                // flags set.
                Control.UnblockInteraction(BlockOperations.Gui);

                _visible = false;
                Pickable = false;
                AlphaEaser.Ease(1, 0, 0.5f);
                Application.ScoreView.Hide();
            }
        }

        private void OnPicksChanged(List<Drawable> picksOld, List<Drawable> picksNew)
        {
            if (picksNew.Count > 0)
            {
                String name = null;
                // Only the first picked drawable counts. If it is none of the three buttons, name
                // stays null, and both the tooltip and the saturations are left unchanged.
                if (picksNew.First() == _menu)
                {
                    _menu.Saturation = 1;
                    name = "menu";
                }
                else if (picksNew.First() == _notebook)
                {
                    _notebook.Saturation = 1;
                    name = "notebook";
                }
                else if (picksNew.First() == _hotspot)
                {
                    _hotspot.Saturation = 1;
                    name = "hotspot";
                }

                if( name != null )
                    Application.MenuView.TooltipText = Application.ResourceManager.GetLocalizedString( String.Format( "edgemenu_{0}_tooltip", name ) );
            }
            else
            {
                _hotspot.Saturation = 0.5f;
                _notebook.Saturation = 0.5f;
                _menu.Saturation = 0.5f;

                Application.MenuView.TooltipText = "";
            }
        }

        /// <summary>
        /// Returns true when the first pick is one of the three buttons, even if scene settings
        /// suppress the action. It returns false otherwise, so the caller can handle the click
        /// elsewhere.
        /// </summary>
        public bool Clicked()
        {
            if (Application.GuiSystem.Pick( _picks ))
            {
                if (_picks.First() == _menu)
                {
                    if (_sceneSettings == null || !_sceneSettings.DisableMainMenu)
                        Application.SetApplicationState(ApplicationState.IngameMenu);
                    return true;
                }
                else if (_picks.First() == _hotspot)
                {
                    Application.HotspotView.Show();
                    return true;
                }
                else if (_picks.First() == _notebook)
                {
                    // The notebook button toggles: Ingame goes to Notebook unless the scene
                    // disables it, and Notebook goes back to Ingame.
                    if (Application.ApplicationState == ApplicationState.Ingame && ( _sceneSettings == null || !_sceneSettings.DisableNotebook ) )
                        Application.SetApplicationState(ApplicationState.Notebook);
                    else if (Application.ApplicationState == ApplicationState.Notebook)
                        Application.SetApplicationState(ApplicationState.Ingame);
                    return true;
                }
            }

            return false;
        }

        private void UpdateEnableDisable()
        {
            // Context is null before the first game context has been set.
            if( Context == null )
                return;

            // An active dialog or sequence disables the bar. Otherwise it is enabled only in
            // Ingame, and in other states _enabled is left unchanged.
            if (Context.DialogSystem.IsActive || Context.SequencePlayer.IsActive)
                Disable();
            else
                if (Application.ApplicationState == ApplicationState.Ingame)
                    Enable();
        }

        private void OnDialogSystemActiveChanged(object sender, DialogSystemActiveChangedEventArgs e)
        {
            UpdateEnableDisable();
        }

        private void OnSequencePlayerActiveChanged(object sender, SequencePlayerActiveChangedEventArgs e)
        {
            UpdateEnableDisable();
        }

        private ContinuesEaser AlphaEaser
        {
            get
            {
                if( _alphaEaser == null )
                {
                    _alphaEaser = new ContinuesEaser( UpdateAlpha );
                }
                return _alphaEaser;
            }
        }

        private void UpdateAlpha(ContinuesEaser easer)
        {
            // Called by the easer on every update with its current value, which drives the
            // buttons' alpha.
            Alpha = easer.Current;
        }
    }
}
