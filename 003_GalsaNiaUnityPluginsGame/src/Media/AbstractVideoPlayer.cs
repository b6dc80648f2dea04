using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;

namespace GalsaNia.UnityPlugins.Game.Media
{
    /// <summary>
    /// Application component that plays one video at a time. Besides the single controls
    /// (Load, Play, Pause, Resume, Stop, Unload) it offers AutoPlay, which loads and plays a
    /// video, lets Escape skip it, and reports its end once: Success when it ran to the end,
    /// Canceled when it was skipped, stopped or unloaded, Failed when it could not be loaded.
    /// </summary>
    [RequireApplicationComponent(typeof(InputManager))]
    public abstract class AbstractVideoPlayer : AbstractApplicationComponent
    {
        /// <summary>
        /// Above the menus (50, 60), so Escape skips the video instead of opening a menu.
        /// </summary>
        private const int SKIP_PRIORITY = 100;

        private bool _autoPlaying = false;
        private ApplicationActionCompleteCallback _onComplete = null;

        public AbstractVideoPlayer(AbstractGameApplication application) : base(application)
        {
        }

        /// <summary>
        /// Whether an AutoPlay is running and has not reported its end yet.
        /// </summary>
        public bool IsAutoPlaying
        {
            get { return _autoPlaying; }
        }

        #region player

        /// <summary>
        /// Loads the video and shows its first frame without playing it. Returns false when the
        /// video does not exist.
        /// </summary>
        public abstract bool Load(string resource);

        /// <summary>
        /// Starts or continues playback of the loaded video.
        /// </summary>
        public abstract void Play();

        /// <summary>
        /// Halts playback; IsPlaying is false until Play or Resume.
        /// </summary>
        public abstract void Pause();

        /// <summary>
        /// Continues a paused video; does nothing otherwise.
        /// </summary>
        public abstract void Resume();

        /// <summary>
        /// True only while a video is actually running, not while paused or stopped.
        /// </summary>
        public abstract bool IsPlaying();

        /// <summary>
        /// Halts playback and rewinds the video; it stays loaded. Ends a running AutoPlay as
        /// canceled.
        /// </summary>
        public void Stop()
        {
            StopVideo();
            Finish(ApplicationActionResult.Canceled);
        }

        /// <summary>
        /// Removes the video from the screen and frees it. Ends a running AutoPlay as canceled.
        /// </summary>
        public void Unload()
        {
            UnloadVideo();
            Finish(ApplicationActionResult.Canceled);
        }

        /// <summary>
        /// Plays the video from the start and reports once when it is over. A running AutoPlay is
        /// canceled first.
        /// </summary>
        public void AutoPlay(string resource, ApplicationActionCompleteCallback onComplete)
        {
            Unload();

            if (!Load(resource))
            {
                UnityEngine.Debug.LogWarning("unable to load video '" + resource + "'");
                if (onComplete != null)
                    onComplete(ApplicationActionResult.Failed);
                return;
            }

            _autoPlaying = true;
            _onComplete = onComplete;
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnSkip, SKIP_PRIORITY);
            Play();
        }

        #endregion

        #region implementation

        protected abstract void StopVideo();

        protected abstract void UnloadVideo();

        /// <summary>
        /// Called by the implementation when the loaded video has played to its end.
        /// </summary>
        protected void OnVideoEnded()
        {
            UnloadVideo();
            Finish(ApplicationActionResult.Success);
        }

        #endregion

        private bool OnSkip(InputAction type, bool handled)
        {
            if (!IsAutoPlaying)
                return false;

            Unload();
            return true;
        }

        private void Finish(ApplicationActionResult result)
        {
            if (!_autoPlaying)
                return;

            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnSkip, SKIP_PRIORITY);

            // Cleared first, so the callback may start the next video.
            ApplicationActionCompleteCallback callback = _onComplete;
            _autoPlaying = false;
            _onComplete = null;
            if (callback != null)
                callback(result);
        }
    }
}
