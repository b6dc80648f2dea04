/*
 * Plays one spoken text clip on a given AudioSource and reports the outcome once through a
 * callback. The callback, asset, leaf id and source are set first; Play then fails through the
 * callback if the asset or source is missing. Update must be polled each frame to detect the end
 * of the clip: it reports Success and then Clear resets all state and tells the manager the clip
 * is done. Cancel reports Canceled, and Pause and Resume suspend both the source and that end
 * detection.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.Audio.EventSounds;

namespace  GalsaNia.UnityPlugins.Game.Audio
{
    public class SpeachPlayer
    {
        private SoundManager _mgr;
        private SpokenTextAsset _asset;
        private string _leafId;
        private AudioSource _source;
        private AudioClip _clip;
        private ApplicationActionCompleteCallback _onComplete;
        /// <summary>
        /// While set, Update does not check for the end, so a paused source is not taken as
        /// finished.
        /// </summary>
        bool _pause = false;
        bool _isStarted = false;

        public SpeachPlayer(SoundManager mgr)
        {
            _mgr = mgr;
        }

        public void SetCallback(ApplicationActionCompleteCallback onComplete)
        {
            this._onComplete = onComplete;
        }

        public void SetAsset(SpokenTextAsset asset)
        {
            this._asset = asset;
        }

        public void SetLeafId(string leafId)
        {
            this._leafId = leafId;
        }

        public void SetSource(AudioSource source)
        {
            this._source = source;
        }

        public void Play(AudioClip clip)
        {
            // The callback stays set after a failure; only Update or Cancel runs Clear.
            if (_asset == null) {
                if (_onComplete != null)
                    _onComplete(ApplicationActionResult.Failed);
                return;
            }

            if (_source == null) {
                if (_onComplete != null)
                    _onComplete(ApplicationActionResult.Failed);
                return;
            }

            _clip = clip;

            _source.clip = _clip;
            // Speech volume is read once when playback starts.
            _source.volume = _mgr.GetSpeechVolume();
            _source.Play();
            // Makes Update start watching for the end of the clip.
            _isStarted = true;
        }

        public bool IsPlaying(SpokenTextAsset asset)
        {
            // Compares by reference with the asset set through SetAsset.
            return _asset == asset;
        }

        public bool IsSpeechPending(AudioClip clip)
        {
            // A pending clip is recognised by its name matching the stored leaf id.
            return clip.name == _leafId;
        }

        public bool IsPlaying()
        {
            // If another clip was put on the source, this speech counts as no longer playing.
            return _source != null && _source.isPlaying && _source.clip == _clip;
        }


        public void Update()
        {
            if (_pause) return;

            if (_source != null && _isStarted)
                if (!IsPlaying()) {
                    if (_onComplete != null)
                        _onComplete(ApplicationActionResult.Success);

                    // Clear runs after the callback, so the callback can still see this player's
                    // state.
                    Clear();
                }
        }

        public void Cancel()
        {
            if (_source != null)
                _source.Stop();
            if (_onComplete != null)
                _onComplete(ApplicationActionResult.Canceled);
            Clear();
        }

        /// <summary>
        /// Clearing detaches the clip from the source when a source is set.
        /// </summary>
        private void Clear()
        {
            // The manager is notified before _clip is reset, so it receives the clip that just
            // ended.
            _mgr.SpokenTextComplete(_clip);
            this._asset = null;
            _leafId = null;
            if (_source != null)
                _source.clip = null;
            this._source = null;
            this._clip = null;
            this._onComplete = null;
            _isStarted = false;
        }

        public void Pause()
        {
            if (_source != null)
                if (IsPlaying())
                    _source.Pause();
            _pause = true;
        }

        public void Resume()
        {
            // Resumes only if the source still holds this player's clip.
            if (_source != null)
                if (_source.clip == _clip)
                    _source.Play();

            _pause = false;
        }
    }
}
