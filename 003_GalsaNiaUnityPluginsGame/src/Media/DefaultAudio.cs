/*
 * Plays an audio resource through a given AudioSource as IMedia. Init loads the clip by resource
 * path, and the other calls forward to the source.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;
namespace GalsaNia.UnityPlugins.Game.Media
{
    class DefaultAudio : IMedia
    {
        private string _resouce = null;
        private AudioSource _audio = null;


        public DefaultAudio(AudioSource audio, string resouce)
        {
            _resouce = resouce;
            _audio = audio;
        }

        public void Init()
        {
            // An unknown path or a non-clip asset leaves the clip null, through Resources.Load and
            // the as cast.
            _audio.clip = Resources.Load(_resouce) as AudioClip;
        }

        public void Play()
        {
            _audio.Play();
        }

        public void Pause()
        {
            _audio.Pause();
        }

        public void Stop()
        {
            _audio.Stop();
        }

        public bool isPlaying
        {
            get { return _audio.isPlaying;}
            
        }
    }
}
