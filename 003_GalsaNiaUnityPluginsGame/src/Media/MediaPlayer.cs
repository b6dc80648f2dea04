/*
 * Keeps an ordered list of media and forwards Init, Play, Pause and Stop to the one at index
 * _current, which Clear resets to 0.
 */
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.Media
{
    class MediaPlayer
    {
        private List<IMedia> _mediaList = new List<IMedia>();
        private int _current = 0;

        public void Add(IMedia media)
        {
            _mediaList.Add(media);
        }

        public void Clear()
        {
            _mediaList.Clear();
            _current = 0;
        }

        public void Init()
        {
            // Each forwarding call is bounds-checked, so on an empty list it does nothing.
            if (_current >= 0 && _current < _mediaList.Count)
                _mediaList[_current].Init();
        }

        public void Play()
        {
            if (_current >= 0 && _current < _mediaList.Count)
                _mediaList[_current].Play();
        }

        public void Pause()
        {
            if (_current >= 0 && _current < _mediaList.Count)
                _mediaList[_current].Pause();
        }

        public void Stop()
        {
            if (_current >= 0 && _current < _mediaList.Count)
                _mediaList[_current].Stop();
        }

        public bool isPlaying
        {
            // True when any media in the list is playing, not only the current one.
            get { return _mediaList.Exists((media) => { return media.isPlaying; }); }
        }

        public IMedia CurrentMedia
        {
            get
            {
                // Null when the list is empty.
                if (_current >= 0 && _current < _mediaList.Count)
                    return _mediaList[_current];
                else
                    return null;
            }
        }
    }
}
