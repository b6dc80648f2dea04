/*
 * Holds an inspector-editable array of event sound collections on a game object, for other code to
 * read.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
    using UnityEngine;
    using GalsaNia.UnityPlugins.Game.Audio.EventSounds;

    public class EventSoundCollectionSource : MonoBehaviour
    {
        // ======================================
        // = Fields
        // ======================================
        public EventSoundCollection[] datas;
    }
}
