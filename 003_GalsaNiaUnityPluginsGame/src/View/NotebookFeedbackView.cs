/*
 * Shows a notebook icon that fades in, stays for a given time and then fades out, and plays an
 * insert sound when asked. The fader runs every late update, and a duration of -1 means no timeout
 * is pending.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View
{
  [RequireApplicationComponent(typeof(GuiSystem))]
  public class NotebookFeedbackView : AbstractApplicationComponent
    {
        private Sprite _icon = null;
        private ContinuesEaser _fader = null;
        /// <summary>
        /// -1 marks that no countdown is running.
        /// </summary>
        private float _duration = -1.0f;
        private AudioSource _audio = null;
        private AudioClip _insertSfx = null;

        public NotebookFeedbackView(AbstractGameApplication application) : base(application) { }

        public override void Init()
        {
            _icon = Application.GuiSystem.CreateSprite("NotebookFeedback/Icon", true);
            _icon.Pickable = false;
            _icon.Visible = false;
            // The fader only sets alpha; the icon is turned off once a fade ends at 0.
            _fader = new ContinuesEaser((easer) => _icon.Color = ColorUtil.ChangeAlpha(_icon.Color, easer.Current));
            _fader.OnEaseDone += (easer) =>
            {
                if (easer.Current == 0.0f)
                    _icon.Visible = false;
            };
            _audio = Application.SoundManager.CreateAudioSource();
            _audio.volume = Application.Config.Data.EffectVolume;
            _insertSfx = Application.ResourceManager.GetAudio("Notebook/Insert");
            base.Init();
        }

        /// <summary>
        /// The fader steps before the timer check so fades keep running without a countdown. With
        /// Show() at 1.5, Hide starts after 1.5 s of frame deltas, and resetting to -1 makes it
        /// fire once.
        /// </summary>
        public override void OnLateUpdate()
        {
            _fader.Update(Application.GuiSystem.DeltaTime);
            if (_duration == -1.0f)
                return;
            _duration -= Application.GuiSystem.DeltaTime;
            if (_duration <= 0.0f)
            {
                Hide();
                _duration = -1.0f;
            }
        }

        /// <summary>
        /// Volume is updated only when the effect volume actually changed.
        /// </summary>
        public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
        {
            if (oldConfig.EffectVolume != newConfig.EffectVolume)
                _audio.volume = newConfig.EffectVolume;
        }

        /// <summary>
        /// Calling again while shown restarts both the countdown and the fade from 0.
        /// </summary>
        public void Show(float duration = 1.5f)
        {
            _duration = duration;
            _icon.Visible = true;
            _fader.Ease(0.0f, 1.0f, 0.5f);
        }
        public void Hide()
        {
            _fader.Ease(1.0f, 0.0f, 0.5f);
        }

        /// <summary>
        /// Replaces the clip and restarts playback from the beginning.
        /// </summary>
        public void PlaySoundInsert()
        {
            _audio.clip = _insertSfx;
            _audio.Play();
        }
    }
}
