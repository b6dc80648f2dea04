/*
 * Shows the player's score in a small panel that fades in when the score changes and fades out by
 * itself after a delay. It follows the current game context's score event and may only appear in
 * the Ingame and Notebook states. Each late update it runs its fade easer and the auto-hide
 * countdown. Visible and Alpha apply to the background and the label together.
 */
using System;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.Util;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class ScoreView : AbstractApplicationComponent
    {
        private const float AUTO_HIDE_DELAY = 2f;

        /// <summary>
        /// Seconds left before auto-hide; -1 means no countdown is running.
        /// </summary>
        private float _delay = -1;
        private bool _enabled = false;

        private Util.EaseUtil.ContinuesEaser _easer = null;

        private Sprite _background = null;
        private Label _score = null;


        public ScoreView(AbstractGameApplication application)
            : base(application)
        { }

        public override void Init()
        {
            _background = Application.GuiSystem.CreateSprite("Score/Background", true);
            _score = new Label("Score/Label", Application.GuiSystem.Settings.APTextFont, Application.GuiSystem.Settings.APTextMaterial);
            Application.GuiSystem.CreateOrLoadProperties<LabelProperties>(_score);
            _score.Parent = _background;
            _score.ZDepth = _background.ZDepth - 1;

            _easer = new Util.EaseUtil.ContinuesEaser(easer => Alpha = easer.Current);
            // The panel is hidden only when a fade ends at zero alpha, so a fade-out finishes
            // before the sprites disappear.
            _easer.OnEaseDone += easer => { if (easer.Current == 0f) Visible = false; };

            Visible = false;
            Alpha = 0f;
            
            base.Init();
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);
            // Moves the score subscription from the old context to the new one and shows the new
            // context's current score at once.
            if (oldContext != null)
                oldContext.GameState.OnScoreChanged -= new Action<int>(OnScoreChanged);

            newContext.GameState.OnScoreChanged += new Action<int>(OnScoreChanged);
            _score.Text = newContext.GameState.GetCurrentScore().ToString();
        }

        private void OnScoreChanged(int newScore)
        {
            _score.Text = newScore.ToString();
            // A score change while the panel is already shown updates the text but does not
            // restart the countdown.
            if (!Visible)
                Show(AUTO_HIDE_DELAY);
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            if (newState == ApplicationState.Ingame || newState == ApplicationState.Notebook)
                _enabled = true;
            else
            {
                _enabled = false;
                // Leaving the allowed states fades the panel out, even if its countdown is still
                // running.
                if (Visible)
                    Hide();
            }
        }

        public override void OnLateUpdate()
        {
            _easer.Update(Application.GuiSystem.DeltaTime);

            // Example: Show(2) sets 2; once 2 seconds of GUI delta time have passed, the value is
            // 0 or below, it is reset to -1 and the panel fades out.
            if (_delay != -1f)
            {
                _delay -= Application.GuiSystem.DeltaTime;
                if (_delay <= 0f)
                {
                    _delay = -1f;
                    Hide();
                }
            }
        }

        public void Show(float delay = AUTO_HIDE_DELAY) 
        {
            if (_enabled)
            {
                _delay = delay;
                Visible = true;
                // Fades from the current alpha to 1 over 0.5 seconds, so a half-faded panel
                // continues smoothly; a delay of -1 keeps the panel up until Hide is called.
                _easer.Ease(Alpha, 1f, .5f);
            }
        }

        public void Hide()
        {
            _easer.Ease(Alpha, 0f, .5f);
        }

        private bool Visible
        {
            get { return _background.Visible; }
            set 
            { 
                _background.Visible = value;
                _score.Visible = value;
            }
        }

        private float Alpha
        {
            get { return _background.Color.a; }
            set
            {
                _background.Color = ColorUtil.ChangeAlpha(_background.Color, value);
                _score.Color = ColorUtil.ChangeAlpha(_score.Color, value);

                // The label's shadow color, when its material has one, fades along with the text.
                if (_score.Material.HasProperty("_ShadowColor"))
                    _score.Material.SetColor("_ShadowColor", ColorUtil.ChangeAlpha(_score.Material.GetColor("_ShadowColor"), value));
            }
        }

    }
}
