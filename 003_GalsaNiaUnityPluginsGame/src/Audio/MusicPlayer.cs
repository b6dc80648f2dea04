/*
 * Plays music items one after another on a single AudioSource through a queue. Play decides by
 * music id, priority and force whether a new item replaces what is playing or pending; replacing
 * clears the queue and fades the current item out. Update must be called each frame: when the
 * current item's Update reports true it is dropped, and the next queued item starts with a fade-in
 * of half its FadeTime. Volume, fade and damp calls go to the current item, or to the source
 * itself when nothing is playing.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Audio.EventSounds;
using GalsaNia.UnityPlugins.Game.Behaviours.Audio;
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.Audio
{
    public class MusicPlayer
    {
        private SoundManager _manager;
        private AudioSource _source;
        /// <summary>
        /// Makes repeated Damp or Undamp calls do nothing until the opposite call.
        /// </summary>
        private bool _damped = false;

        private MusicItem _currentMusic;
        public MusicItem CurrentMusic
        {
            get { return _currentMusic; }
        }
        
        private Queue<MusicItem> _musicQueue;
        
        #region Constructors

        public MusicPlayer(SoundManager manager, AudioSource source)
        {
            _manager = manager;
            _source = source;
            _source.volume = manager.GetMusicVolume();

            _musicQueue = new Queue<MusicItem>();
        }

        #endregion

        #region Play, Enqueue, Stop

        public void Play(MusicItem item, bool force = false)
        {
            if (item == null)
                return;

            // Nothing playing or pending: the item is queued and starts on the next Update.
            if (_currentMusic == null && _musicQueue.Count == 0) {
                Enqueue(item);
            } else if (_currentMusic != null && _currentMusic.MusicId != item.MusicId) {
                // Same id is ignored. With current priority 2, an item of priority 1 is dropped
                // unless force is true. An item of priority 2 or higher clears the queue and fades
                // the current item out over the new item's FadeTime, and the new item starts once
                // that fade finishes.
                if (item.Priority >= _currentMusic.Priority || force) {
                    _musicQueue.Clear();
                    Enqueue(item);
                    _currentMusic.Stop(item.FadeTime);
                }
            } else if (_currentMusic == null) {
                // Nothing has started yet, so the next queued item stands in for the current one.
                MusicItem pending = _musicQueue.Peek();
                if (pending.MusicId != item.MusicId && (item.Priority >= pending.Priority || force)) {
                    _musicQueue.Clear();
                    Enqueue(item);
                }
            }
        }

        public void Enqueue(MusicItem item)
        {
            if (item == null) return;

            _musicQueue.Enqueue(item);
        }

        public void Stop(float fadeTime)
        {
            if (_currentMusic != null) _currentMusic.Stop(fadeTime);
        }

        /// <summary>
        /// Clearing the queue first keeps Update from starting a queued item after the fade.
        /// </summary>
        public void StopAll(float fadeTime)
        {
            _musicQueue.Clear();
            Stop(fadeTime);
        }
        #endregion

        public void Fade(float targetValue, float time)
        {
            if (_currentMusic != null)
                _currentMusic.Fade(targetValue, time);
        }

        internal void UpdateVolume(float time)
        {
            if (_currentMusic != null) {
                _currentMusic.UpdateVolume(time);
            } else {
                // With no current item the source volume is set directly from the music volume.
                _source.volume = _manager.GetMusicVolume();
            }
        }

        public void Update(float deltaTime)
        {
            // A true result from the item means it has finished, so the slot is freed.
            if(_currentMusic !=null)
                if(_currentMusic.Update(deltaTime))
                    _currentMusic = null;

            if (_currentMusic == null && _musicQueue.Count > 0)
            {
                _currentMusic = _musicQueue.Dequeue();
                // A FadeTime of 2 gives a one-second fade-in.
                _currentMusic.Play(_source, _currentMusic.FadeTime*0.5f);
            }
        }

        public void Damp(float time)
        {
            if(!_damped && _currentMusic!=null) {
                _damped = true;
                _currentMusic.Damp(time);
            }
        }

        public void Undamp(float time)
        {
            if (_damped && _currentMusic != null) {
                _damped = false;
                _currentMusic.Undamp(time);
            }
        }
    }
}
