/*
 * Represents one music track with its play mode, priority, fade time and volume, and runs a small
 * state machine driven by Update. Play binds an AudioSource and either starts at once or waits a
 * delay. Update restarts, delays or finishes the track when the source stops, counts down delays,
 * and fades out a cancelled track, returning true once the track is finished and its clip
 * unloaded. Volume is kept as a maximum derived from the item's own volume and
 * SoundManager.GetMusicVolume, and fades go through SoundManager.Fade.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours.Audio;

namespace GalsaNia.UnityPlugins.Game.Audio
{
    public class MusicItem
    {
        public enum MusicState
        {
            Idle, Playing, Paused, Canceled
        };

        public enum MusicPlayMode
        {
            Once, Loop, LoopDelayed
        }

        private SoundManager _sndManager;
        private ResourceManager _resManager;

        private string _musicId;
        private int _priority;
        private float _minDelay;
        private float _maxDelay;
        private float _fadeTime;
        private float _volume;
        /// <summary>
        /// _volume times the manager's music volume; it is recomputed on Play and UpdateVolume and
        /// is the base for fades and damping.
        /// </summary>
        private float _maxVolume;

        private MusicState _state;
        private MusicPlayMode _playMode;

        private AudioSource _source;
        /// <summary>
        /// Remaining seconds, either of the start delay (Paused) or of the fade-out (Canceled).
        /// </summary>
        private float _currentDelay;

        public string MusicId
        {
            get
            {
                return _musicId;
            }
        }
        public int Priority
        {
            get
            {
                return _priority;
            }
        }
        public float FadeTime
        {
            get
            {
                return _fadeTime;
            }
        }
        public float Volume
        {
            get
            {
                return _volume;
            }
        }

        public MusicItem(SoundManager sndManager, ResourceManager resManager, MusicRequest requester)
        {
            _sndManager = sndManager;
            _resManager = resManager;

            _musicId = requester.musicId;
            _priority = requester.priority;
            _minDelay = requester.minDelay;
            _maxDelay = requester.maxDelay;
            _playMode = requester.playMode;
            _fadeTime = requester.fadeTime;
            _volume = requester.volume;
            _maxVolume = _volume * _sndManager.GetMusicVolume();

            _state = MusicState.Idle;
        }

        /// <summary>
        /// The play mode comes from loop only and the delays stay at 0, so LoopDelayed is reachable
        /// only through a MusicRequest.
        /// </summary>
        public MusicItem(SoundManager sndManager, ResourceManager resManager, string musicId, int priority, float volume = 1, float fade = 1, bool loop = false)
        {
            _sndManager = sndManager;
            _resManager = resManager;

            _musicId = musicId;
            _priority = priority;

            _playMode = loop ? MusicPlayMode.Loop : MusicPlayMode.Once;

            _fadeTime = fade;
            _volume = volume;
            _maxVolume = _volume * _sndManager.GetMusicVolume();

            _state = MusicState.Idle;
        }


        public void Play(AudioSource source, float delay)
        {
            _source = source;

            // The maximum is refreshed here because music settings may have changed since
            // construction.
            _maxVolume = _volume * _sndManager.GetMusicVolume();

            if (delay > 0)
            {
                PausePlayback(delay);
            }
            else
            {
                StartPlayback();
            }
        }

        private void StartPlayback()
        {
            // The clip is fetched again on every start, including loop restarts.
            _source.clip = _resManager.GetMusic(_musicId);
            _source.volume = _maxVolume;
            
            _source.Play();
            _state = MusicState.Playing;
        }

        private void PausePlayback(float delay)
        {
            _state = MusicState.Paused;
            _currentDelay = delay;
        }

        /// <summary>
        /// Cancelling does not stop the source at once: Update fades it out over fadeTime, and a
        /// time of 0 stops it on the next Update.
        /// </summary>
        public void Stop(float fadeTime)
        {
            _state = MusicState.Canceled;
            _currentDelay = fadeTime;
        }

        public bool Update(float deltaTime)
        {
            // Only a Playing item whose source has stopped changes course: Loop restarts,
            // LoopDelayed waits a random delay between min and max, and Once unloads and reports
            // finished.
            if (_state == MusicState.Playing && !_source.isPlaying)
            {
                switch (_playMode)
                {
                    case MusicPlayMode.Loop:
                        StartPlayback();
                        break;

                    case MusicPlayMode.LoopDelayed:
                        PausePlayback(Random.Range(_minDelay, _maxDelay));
                        break;

                    default:
                        Unload();
                        return true;
                }
            }
            else if (_state == MusicState.Paused)
            {
                // The delay is counted down first, and playback starts on the first Update where
                // it is no longer positive.
                if (_currentDelay > 0)
                    _currentDelay -= deltaTime;
                else
                    StartPlayback();
            }
            else if (_state == MusicState.Canceled)
            {
                if (_currentDelay > 0)
                {
                    // Subtracting volume / remaining × dt each frame gives a linear ramp: from 0.4
                    // with 1 s left and dt 0.1, the volume drops by 0.04 to 0.36 with 0.9 s left,
                    // then by 0.04 again.
                    _source.volume -= (_source.volume / _currentDelay) * deltaTime;
                    _currentDelay -= deltaTime;
                }
                else
                {
                    _source.Stop();
                    Unload();
                    return true;
                }
            }

            return false;
        }

        private void Unload()
        {
            if (_source != null && _source.clip != null)
            {
                var clip = _source.clip;
                // The clip is detached from the source before the resource manager releases it.
                _source.clip = null;

                _resManager.UnloadResource(clip);
            }
        }

        public void UpdateVolume(float time)
        {
            var oldMaxVolume = _maxVolume;
            _maxVolume = _volume * _sndManager.GetMusicVolume();

            // Only an actual change is applied, either as a fade or instantly; the fade targets
            // the full, undamped maximum.
            if (oldMaxVolume != _maxVolume)
            {
                if (time > 0)
                    Fade(1, time);
                else
                    _source.volume = _maxVolume;
            }
        }

        public void Damp(float time)
        {
            // Damping halves the level: with a maximum of 0.44, the target is 0.22.
            Fade(0.5f, time);
        }

        public void Undamp(float time)
        {
            Fade(1f, time);
        }

        public void Fade(float targetValue, float time)
        {
            // Fades start from the source's current volume, so an interrupted fade continues from
            // where it stopped; the target is a fraction of the maximum.
            _sndManager.Fade(_source, _source.volume, _maxVolume * targetValue, time);
        }
    }
}
