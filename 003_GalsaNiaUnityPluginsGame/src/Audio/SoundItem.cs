/*
 * Wraps an effect AudioSource whose volume scales with the manager's effect volume. The source's
 * original volume is kept as the default and multiplied by the effect volume into _maxVolume.
 * SetVolume and Fade take fractions of that maximum, and Damp and Undamp fade between half and the
 * full maximum.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.Audio
{
    public class SoundItem
    {
        private SoundManager _manager;
        private AudioSource _source;
        private float _defaultVolume;
        private float _maxVolume;
        private bool _damped = false;

        public SoundItem(SoundManager manager, AudioSource source)
        {
            this._manager = manager;
            this._source = source;
            // Default 0.8 with effect volume 0.5 gives a maximum of 0.4.
            this._defaultVolume = source.volume;
            source.volume *= manager.GetEffectVolume();
            this._maxVolume = source.volume;
        }

        public void Enable()
        {
            this._source.enabled = true;
        }

        public void Disable()
        {
            this._source.enabled = false;
        }

        public void Fade(float target, float time, ApplicationActionCompleteCallback callback = null)
        {
            // Fades from the current volume, so a fade that is interrupted carries on from
            // wherever it stopped.
            this._manager.Fade(this._source, this._source.volume, this._maxVolume * target, time, callback);
        }

        public void SetVolume(float volume)
        {
            this._source.volume = this._maxVolume * volume;
        }

        public void UpdateVolume(float time)
        {
            float oldVol = _maxVolume;
            _maxVolume =  _defaultVolume*_manager.GetEffectVolume();

            // Only reacts when the effect volume actually changed; a time of 0 jumps straight to
            // the new maximum.
            if(oldVol != _maxVolume)
            {
                if (time == 0f) SetVolume(1.0f);
                else Fade(1.0f, time);
            }
        }

        public void Damp(float time)
        {
            if(!_damped)
            {
                _damped = true;
                // Half of a 0.4 maximum is 0.2.
                Fade(0.5f, time);
            }
        }

        public void Undamp(float time)
        {
            if(_damped)
            {
                _damped = false;
                Fade(1.0f, time);
            }
        }
    }
}
