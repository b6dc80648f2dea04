/*
 * Named set of audio clips; ApplySettings renames the source's GameObject after the id and assigns
 * one clip, picked at random when there are several, returning false when the set is empty.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Audio.EventSounds
{
    [System.Serializable]
    public class SoundAsset
    {
        public string id;
        public AudioClip[] clips;

        public bool ApplySettings(AudioSource source, AbstractGameApplication app)
        {
            source.gameObject.name = "EventSound: " + id;

            AudioClip clip = PickClip();
            if (clip != null) {
                source.clip = clip;
                return true;
            } else {
                Debug.LogWarning("The Sound Asset '" + id + "' has no clip!");
                return false;
            }
        }

        protected AudioClip PickClip()
        {
            if (clips.Length == 0) return null;
            else if (clips.Length == 1) return clips[0];
            else return clips[Random.Range(0, clips.Length)];
        }
    }
}
