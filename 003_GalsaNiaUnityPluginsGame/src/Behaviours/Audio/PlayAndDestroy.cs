/*
 * Plays the attached AudioSource once, destroys its own game object when playback ends, and then
 * reports success to an optional callback.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
    using System.Collections;
    using UnityEngine;

    [RequireComponent(typeof(AudioSource))]
    public class PlayAndDestroy : MonoBehaviour
    {

        #region Public Methods

        public void Play(ApplicationActionCompleteCallback onComplete = default(ApplicationActionCompleteCallback))
        {
            audio.Play();
            StartCoroutine(DestroyOnComplete(onComplete));
        }

        #endregion

        #region Private Methods

        public IEnumerator DestroyOnComplete(ApplicationActionCompleteCallback onComplete = default(ApplicationActionCompleteCallback))
        {
            // Checks once at each frame end, so a clip that never stops, such as a looping one,
            // keeps the object alive.
            while (audio.isPlaying)
                yield return new WaitForEndOfFrame();

            // Destroy takes effect at the end of the frame, so the callback below still runs.
            Destroy(gameObject);

            if (onComplete != null)
                onComplete(ApplicationActionResult.Success);
        }

        #endregion
    }
}
