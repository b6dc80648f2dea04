/*
 * Exposes video playback as IMedia by forwarding Play, Pause and Stop to the given AudioSource.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Media
{
    public class DefaultVideo : IMedia
    {
        private string _resource = null;
        private AudioSource _audio = null;

        /// <summary>
        /// Takes the resource first and the AudioSource second, the reverse of DefaultAudio's
        /// constructor.
        /// </summary>
        public DefaultVideo(string resource, AudioSource audio)
        { 
            _resource = resource;
            _audio = audio;
        }

        public void Init()
        {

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
            get { return true; }
        }

        public Texture Texture
        {
            get
            {
                return null;
            }
        }
    }
}
