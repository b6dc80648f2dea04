/*
 * Serializable event sound definitions that each configure an AudioSource in ApplySettings. The
 * subclasses first apply their placement, 2D pan, a named scene location or an offset from the
 * current camera, and then call the base version, which sets priority and scales volume. A false
 * return means the source could not be placed.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours.Audio;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.Audio.EventSounds
{
    [System.Serializable]
    public class EventSound
    {
        public string eventId;
        public string soundId;
        public int priority;
        public float volume;

        public virtual bool ApplySettings(AudioSource source, AbstractGameApplication app)
        {
            source.priority = priority;
            // Multiplies rather than assigns, so a volume already on the source is scaled: 0.8
            // times 0.5 gives 0.4.
            source.volume *= volume;

            return true;
        }
    }

    [System.Serializable]
    public class EventSound2d : EventSound
    {
        public float pan;
        
        public override bool ApplySettings(AudioSource source, AbstractGameApplication app)
        {
            // A pan level of 0 makes the source fully 2D, so distance plays no part and the stereo
            // pan alone decides placement.
            source.panLevel = 0.0f;
            source.pan = pan;

            return base.ApplySettings(source, app);
        }
    }

    [System.Serializable]
    public class EventSoundLocationed : EventSound
    {
        public string location;

        public override bool ApplySettings(AudioSource source, AbstractGameApplication app)
        {
            // Looks for an EventSoundSource whose positionName matches location exactly.
            EventSoundSource soundsource = app.SceneManager.FindBehaviour<EventSoundSource>(
                (EventSoundSource src) => src.positionName == location);

            if (soundsource != null) {
                source.transform.parent = soundsource.transform;
                // Parented at zero offset so the sound follows the marker object.
                source.transform.localPosition = Vector3.zero;

                return base.ApplySettings(source, app);
            } else {
                Debug.LogWarning("The EventSound Source '" + location + "' was not found!");
                // Priority and volume stay unset when the location is missing.
                return false;
            }
        }
    }

    [System.Serializable]
    public class EventSoundRelative : EventSound
    {
        public float x;
        public float y;
        public float z;

        public override bool ApplySettings(AudioSource source, AbstractGameApplication app)
        {
            SceneCamera cam = app.CameraManager.CurrentCamera;
            // The x, y and z offset is in the camera's local space, so the sound moves with the
            // camera.
            source.transform.parent = cam.GameObject.transform;
            source.transform.localPosition = new Vector3(x, y, z);

            return base.ApplySettings(source, app);
        }
    }
}
