/*
 * Shows a busy indicator on the status bar. With a long message it shows a clock background, an
 * animated clock and one or two lines of text; with a short message it shows a bordered label on
 * the clock; with no message it shows only a small static clock. Init builds every part once and
 * must run before any other member is used, since all of them read those parts. Show sets the
 * texts and fades everything in through one shared easer, and OnLateUpdate drives that easer and
 * counts down an optional display time. Hide, HideForce and the countdown all end in the private
 * Hide(bool), and the easer's done callback then hides the parts and restores the status bar
 * position and the sequence priority.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Image;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.View.Properties;
using UnityEngine;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
    /// <summary>
    /// Each show fades in over FADE_DURATION and each hide fades out over the same time. Visibility
    /// is read from the background clock, which every show and completed hide switches along with
    /// the other parts.
    /// </summary>
    [RequireApplicationComponent(typeof(IngameGui))]
    public class BusyView : AbstractApplicationComponent
    {

        /// <summary>
        /// Fade length, in the same time units as GuiSystem.DeltaTime, which advances the easer.
        /// </summary>
        private const float FADE_DURATION = 0.5f;
        /// <summary>
        /// Character limits for one long line. UpdateReferenceHeight picks one by screen height and
        /// then scales it by the GUI width ratio.
        /// </summary>
        private const int LONG_LENGTH = 120;
        private const int MIDDLE_LENGTH = 90;
        private const int SHORT_LENGTH = 70;

        /// <summary>
        /// Set in the Loading and Ingame states. Leaving them runs Disable once, which force-hides
        /// the indicator.
        /// </summary>
        private bool _enabled = false;

        /// <summary>
        /// Pending hide request. The private Hide(bool) fades out only while this is true, so a
        /// timed show stays up until Hide or HideForce has also been called.
        /// </summary>
        private bool _hide = false;
        /// <summary>
        /// Remaining display time; -1 means no countdown. The exact comparison with -1f works
        /// because only that literal or the caller's value is ever stored.
        /// </summary>
        private float _duration = -1;

        private ImageLabel _messageLongLine1 = null;
        private ImageLabel _messageLongLine2 = null;

        private BorderedLabel _messageShort = null;
        private SpriteAnimation _clock = null;
        private Sprite _background_clock = null;
        private Sprite _clock_small = null;
        /// <summary>
        /// Status bar Y captured at the end of Init. It is restored when a one-line message shows
        /// and when a fade-out completes.
        /// </summary>
        private int _defaultYPosition = -1;

        /// <summary>
        /// Messages shorter than this go on one line; longer ones are split over both long labels.
        /// </summary>
        private int _maxTextLength = LONG_LENGTH;

        /// <summary>
        /// Drives Alpha during fades; its callbacks run inside the Update call made from
        /// OnLateUpdate.
        /// </summary>
        private EaseUtil.ContinuesEaser _easer = null;

        public BusyView(AbstractGameApplication application) : base(application) { }


        /// <summary>
        /// Builds each part as a child of the status bar or the background clock, one ZDepth below
        /// its parent, then hides everything at zero alpha.
        /// </summary>
        public override void Init()
        {
            // Background
            _background_clock = Application.GuiSystem.CreateSprite("Busy/BackgroundClock", Application.StatusbarView.Statusbar, true);
            _background_clock.VAnchor = Drawable.VerticalAlignment.Bottom;
            _background_clock.VOrigin = Drawable.VerticalAlignment.Bottom;
            
            _background_clock.HAnchor = Drawable.HorizontalAlignment.Right;
            _background_clock.HOrigin = Drawable.HorizontalAlignment.Right;

            // Offsets the background from its bottom-right anchor by the status bar's full height.
            _background_clock.Y = -Application.StatusbarView.Statusbar.Height;

            // Long message
            GlobalMenuSettings settings = Application.MenuView.Settings;
            // Keys h and p share the default font and material, while img uses the label material.
            System.Collections.Generic.Dictionary<string, CatlikeCoding.TextBox.CCFont> fonts = new System.Collections.Generic.Dictionary<string, CatlikeCoding.TextBox.CCFont>
            {
                { "h", settings.DefaultTextFont },
                { "p", settings.DefaultTextFont },
            };
            System.Collections.Generic.Dictionary<string, Material> materials = new System.Collections.Generic.Dictionary<string, Material>
            {
                { "h", settings.DefaultTextMaterial },
                { "p", settings.DefaultTextMaterial },
                { "img", settings.LabelTextMaterial }
            };
            _messageLongLine1 = new ImageLabel("Busy/MessageLong", Application.ResourceManager,
                fonts,
                materials,
                Application.GuiSystem.Settings.RatioWidth,
                Application.GuiSystem.Settings.ReferenceHeight
            );
            _messageLongLine1.FontSize = 22;
            _messageLongLine1.HAnchor = Drawable.HorizontalAlignment.Center;
            _messageLongLine1.HOrigin = Drawable.HorizontalAlignment.Center;

            _messageLongLine1.ZDepth = Application.StatusbarView.Statusbar.ZDepth - 1;
            _messageLongLine1.Parent = Application.StatusbarView.Statusbar;

            _messageLongLine2 = new ImageLabel("Busy/MessageLong", Application.ResourceManager,
                fonts,
                materials,
                Application.GuiSystem.Settings.RatioWidth,
                Application.GuiSystem.Settings.ReferenceHeight
            );
            _messageLongLine2.FontSize = 22;
            _messageLongLine2.Y = 34;
            _messageLongLine2.HAnchor = Drawable.HorizontalAlignment.Center;
            _messageLongLine2.HOrigin = Drawable.HorizontalAlignment.Center;

            _messageLongLine2.ZDepth = Application.StatusbarView.Statusbar.ZDepth - 1;
            _messageLongLine2.Parent = Application.StatusbarView.Statusbar;

 
            // Clock
            Texture2D texture = Resources.Load("textures/gui/menu/busy/clock", typeof(Texture2D)) as Texture2D;
            // The animated clock needs both the texture and its atlas data from the same resource
            // path, and is created only when both load.
            TextAsset atlasFile = Resources.Load("textures/gui/menu/busy/clock", typeof(TextAsset)) as TextAsset;
            if (texture != null && atlasFile != null)
            {
                _clock = new SpriteAnimation("Busy/Clock");
                _clock.FramesPerSecond = 4;
                _clock.ImageAtlas = new ImageAtlas(texture, atlasFile.bytes);

                _clock.VAnchor = Drawable.VerticalAlignment.Center;
                _clock.VOrigin = Drawable.VerticalAlignment.Center;

                _clock.HAnchor = Drawable.HorizontalAlignment.Center;
                _clock.HOrigin = Drawable.HorizontalAlignment.Center;

                _clock.ZDepth = _background_clock.ZDepth - 1;
                _clock.Parent = _background_clock;
            }

            // Small Clock
            _clock_small = new Sprite("Busy/ClockSmall");
            _clock_small.TextureAtlas = Application.ResourceManager.GetGuiTexture("menu/busy/clock_small");

            _clock_small.VAnchor = Drawable.VerticalAlignment.Center;
            _clock_small.VOrigin = Drawable.VerticalAlignment.Center;

            _clock_small.HAnchor = Drawable.HorizontalAlignment.Center;
            _clock_small.HOrigin = Drawable.HorizontalAlignment.Center;

            _clock_small.Width = 128;
            _clock_small.Height = 128;

            _clock_small.ZDepth = _background_clock.ZDepth - 1;
            _clock_small.Parent = _background_clock;


            // Short Message
            _messageShort = Application.GuiSystem.CreateBorderedLabel("Busy/MessageShort", true);

            // The short message is positioned relative to the animated clock.
            _messageShort.Parent = _clock;
            _messageShort.ZDepth = _clock.ZDepth - 1;

            // Each easer step writes its value to Alpha, so fades reach every part through the
            // Alpha setter.
            _easer = new EaseUtil.ContinuesEaser((EaseUtil.ContinuesEaser easer) => Alpha = easer.Current);
            _easer.OnEaseDone += (EaseUtil.ContinuesEaser easer) =>
            {
                // Only the end of a fade-out (value 0) finishes the hide; a finished fade-in
                // changes nothing.
                if (easer.Current == 0f)
                {
                    Visible = false;
                    Application.StatusbarView.Statusbar.Y = _defaultYPosition;
                    Application.SequenceView.SetPriority(0);
                }
            };

            // Starts hidden and fully transparent, so the first Show fades in from zero.
            Alpha = 0f;
            Visible = false;

            // Read before any Show has moved the status bar.
            _defaultYPosition = Application.StatusbarView.Statusbar.Y;

            // Sets the line limit for the configured resolution before the first message.
            UpdateReferenceHeight(Application.Config.Data.Resolution);

            base.Init();
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            // Entering Loading or Ingame enables the view; any other state force-hides it, but
            // only if it was enabled.
            if (newState == ApplicationState.Loading || newState == ApplicationState.Ingame)
                Enable();
            else if (_enabled)
                Disable();
        }

        public override void OnLateUpdate()
        {
            // The easer advances every frame, even when idle; the countdown below runs only while
            // a duration is set.
            _easer.Update(Application.GuiSystem.DeltaTime);

            if (_duration != -1f)
            {
                _duration -= Application.GuiSystem.DeltaTime;
                // When time runs out, this tries a real hide, which fades out only if Hide was
                // already requested, and stops counting either way. Example: with Show(duration 2)
                // and Hide at 0.5, the fade-out starts at 2; with no Hide call, the indicator
                // stays.
                if (_duration <= 0f)
                {
                    Hide(true);
                    _duration = -1f;
                }
            }
        }

        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            UpdateReferenceHeight(newResolution);
        }

        private void UpdateReferenceHeight(Resolution res)
        {
            // Example: a 900-pixel-high screen picks MIDDLE_LENGTH 90, and if ReferenceWidth is
            // twice RatioWidth the limit becomes 180. Heights of exactly 1000 or 800 fall into the
            // lower band.
            if (res.height > 1000)
                _maxTextLength = LONG_LENGTH;
            else if (res.height > 800)
                _maxTextLength = MIDDLE_LENGTH;
            else
                _maxTextLength = SHORT_LENGTH;

            _maxTextLength = Mathf.RoundToInt(_maxTextLength * ((float)Application.GuiSystem.Settings.ReferenceWidth / (float)Application.GuiSystem.Settings.RatioWidth));

            // Both long labels are resized to the current GUI settings, together with the new
            // limit.
            _messageLongLine1.SetSize(Application.GuiSystem.Settings.RatioWidth, Application.GuiSystem.Settings.ReferenceHeight);
            _messageLongLine2.SetSize(Application.GuiSystem.Settings.RatioWidth, Application.GuiSystem.Settings.ReferenceHeight);
        }


        /// <param name="message">Message to show. No Message will result in minimal busy indicator.</param>
        /// <param name="duration">How long the message will appear. -1 will eternally show the busy screen until hide will be called.</param>
        public void Show(string message = null, float duration = -1f, bool shortMessage = false)
        {
            // All texts are cleared first because Visible and Alpha touch only labels that have
            // text, and they choose between the animated and the small clock from these texts.
            _messageShort.Text = "";
            _messageLongLine1.Text = "";
            _messageLongLine2.Text = "";

            // A new show replaces any running countdown; -1 switches it off.
            _duration = duration;

            if (!string.IsNullOrEmpty(message))
            {
                if (shortMessage)
                {
                    _messageShort.Text = message;
                }
                else
                {
                    // One line is used only when the length is strictly below the
                    // resolution-dependent limit.
                    if (message.Length < _maxTextLength)
                    {
                        _messageLongLine1.Text = message;
                        Application.StatusbarView.Statusbar.Y = _defaultYPosition;
                    }
                    else
                    {
                        // From one line length up, the text is split over both labels.
                        // Example: with a limit of 120, a 150-character message becomes two lines.
                        string[] messageParts = StringUtil.SplitHalf(message);

                        _messageLongLine1.Text = messageParts[0];
                        _messageLongLine2.Text = messageParts[1];


                        Application.StatusbarView.Statusbar.Y = _defaultYPosition - 34;
                    }
                    

                    // Long messages raise the sequence view's priority, and a completed fade-out
                    // sets it back to 0. Short and empty messages leave it unchanged.
                    Application.SequenceView.SetPriority(10);
                }
            }

            // Texts must be set before Visible is switched on, because the setter picks the parts
            // to show from them. The fade always restarts from 0, even when the indicator is
            // already visible.
            Alpha = 0f;

            Visible = true;
            _easer.Ease(0f, 1f, FADE_DURATION);
        }

        /// <summary>
        /// Use hide if you have shown the busy with a duration or if you wanna show a small indicator that
        /// something is currently busy. 
        /// </summary>
        public void Hide()
        {
            // Records the request. It fades out now only when no countdown is pending (duration
            // -1, or 0 or below); otherwise the end of the countdown performs it.
            if (Visible)
            {
                _hide = true;
                Hide(_duration <= 0f);
            }
        }

        /// <summary>
        /// Use Hide (not HideForce) if you have shown the busy with a duration or if you wanna show a small indicator that
        /// something is currently busy.
        /// 
        /// HideForce is overriden by show with a duration. There is no more null duration. -1 lasts forever.
        /// </summary>
        public void HideForce()
        {
            // Fades out at once even while a countdown runs; when that countdown later ends, it
            // finds no pending request and does nothing.
            if (Visible)
            {
                _hide = true;
                Hide(true);
            }
        }

        private void Hide(bool real)
        {
            // All three conditions must hold, so each request starts a single fade-out and a
            // hidden indicator never fades.
            if (Visible && real && _hide)
            {
                _easer.Ease(1f, 0f, FADE_DURATION);
                _hide = false;
            }
        }

        private void Enable()
        {
            _enabled = true;
        }

        private void Disable()
        {
            // The hide runs before the flag is cleared, so the fade-out starts while the view
            // still counts as enabled.
            HideForce();
            _enabled = false;
        }

        public bool IsVisible
        {
            get
            {
                return Visible;
            }
        }

        /// <summary>
        /// Reads only the background clock. The setter shows the animated clock when any text is
        /// set and the small clock otherwise.
        /// </summary>
        private bool Visible
        {
            get
            {
                return _background_clock.Visible;
            }
            set
            {
                _clock.Visible = value && (!string.IsNullOrEmpty(_messageLongLine1.Text) || !string.IsNullOrEmpty(_messageLongLine2.Text) || !string.IsNullOrEmpty(_messageShort.Text));
                _clock_small.Visible = value && !_clock.Visible;

                // Labels without text are left as they are, so empty labels never become visible.
                if (!string.IsNullOrEmpty(_messageLongLine1.Text))
                    _messageLongLine1.Visible = value;

                if (!string.IsNullOrEmpty(_messageLongLine2.Text))
                    _messageLongLine2.Visible = value;

                if (!string.IsNullOrEmpty(_messageShort.Text))
                    _messageShort.Visible = value;

                _background_clock.Visible = value;
            }
        }

        /// <summary>
        /// Changes only the alpha of each part and keeps its RGB; labels without text keep their
        /// previous alpha.
        /// </summary>
        private float Alpha
        {
            set
            {
                _clock.Color = ColorUtil.ChangeAlpha(_clock.Color, value);
                _clock_small.Color = ColorUtil.ChangeAlpha(_clock_small.Color, value);

                if (!string.IsNullOrEmpty(_messageLongLine1.Text))
                    _messageLongLine1.Color = ColorUtil.ChangeAlpha(_messageLongLine1.Color, value);
                if (!string.IsNullOrEmpty(_messageLongLine2.Text))
                    _messageLongLine2.Color = ColorUtil.ChangeAlpha(_messageLongLine2.Color, value);

                if (!string.IsNullOrEmpty(_messageShort.Text))
                    _messageShort.Color = ColorUtil.ChangeAlpha(_messageShort.Color, value);

                _background_clock.Color = ColorUtil.ChangeAlpha(_background_clock.Color, value);
            }
        }
    }
}
