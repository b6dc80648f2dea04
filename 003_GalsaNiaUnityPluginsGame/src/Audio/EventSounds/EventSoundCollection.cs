/*
 * ScriptableObject asset that stores the sound assets and the three kinds of event sound
 * definitions: 2D, location-bound and camera-relative.
 */
using UnityEngine;
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours.Audio;

namespace GalsaNia.UnityPlugins.Game.Audio.EventSounds
{
    public class EventSoundCollection : ScriptableObject
    {
        public List<SoundAsset> assets;
        public List<EventSound2d> events2d;
        public List<EventSoundLocationed> eventsLocationed;
        public List<EventSoundRelative> eventsRelative;
    }
}
