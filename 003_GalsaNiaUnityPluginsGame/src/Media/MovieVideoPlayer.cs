using System.IO;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using UnityEngine;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.Media
{
    /// <summary>
    /// Video player of the application: plays movie textures from Resources/videos on a
    /// full screen sprite ("VideoPlayer/Background", so a click on it counts as a click on the
    /// video). The sound track comes from the chapter's speech data in the speech language when
    /// there is one, else from the movie itself. Subtitles are read from the text asset
    /// "videos/&lt;name&gt;_subtitles" (see SubtitlePlayer) and shown as spoken text.
    /// </summary>
    [RequireApplicationComponent(typeof(GuiSystem))]
    [RequireApplicationComponent(typeof(ResourceManager))]
    [RequireApplicationComponent(typeof(SoundManager))]
    public class MovieVideoPlayer : AbstractVideoPlayer
    {
        public const string VIDEO_FOLDER = "videos";
        public const string SUBTITLE_POSTFIX = "_subtitles";

        private Sprite _screen = null;
        private AudioSource _audio = null;
        private readonly SubtitlePlayer _subtitles = new SubtitlePlayer();

        private MovieTexture _movie = null;
        private AudioClip _localizedAudio = null;
        private string _subtitle = null;
        private bool _playing = false;
        private bool _paused = false;

        public MovieVideoPlayer(AbstractGameApplication application) : base(application)
        {
        }

        public override void Init()
        {
            _screen = Application.GuiSystem.CreateSprite("VideoPlayer/Background", true);
            _screen.Width = Application.GuiSystem.Screen.ScreenWidth;
            _screen.Height = Application.GuiSystem.Screen.ScreenHeight;
            _screen.Visible = false;
            _screen.Pickable = false;

            _audio = Application.SoundManager.CreateAudioSource();
            _audio.playOnAwake = false;
            _audio.loop = false;

            base.Init();
        }

        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            if (_screen == null)
                return;
            _screen.Width = newResolution.width;
            _screen.Height = newResolution.height;
        }

        /// <summary>
        /// Uses the GUI delta time, which keeps running while the game is paused.
        /// </summary>
        public override void OnUpdate()
        {
            if (_movie == null || !_playing)
                return;

            if (!_movie.isPlaying)
            {
                OnVideoEnded();
                return;
            }

            _subtitles.AddTime(Application.GuiSystem.DeltaTime * 1000f);
            ShowSubtitle(_subtitles.Current);
        }

        public override void OnQuit()
        {
            UnloadVideo();
        }

        #region AbstractVideoPlayer

        public override bool Load(string resource)
        {
            UnloadVideo();

            _movie = Resources.Load(VIDEO_FOLDER + "/" + resource, typeof(MovieTexture)) as MovieTexture;
            if (_movie == null)
                return false;

            _localizedAudio = GetLocalizedAudio(resource);
            _audio.clip = _localizedAudio != null ? _localizedAudio : _movie.audioClip;
            _audio.volume = Application.SoundManager.GetSpeechVolume();

            LoadSubtitles(resource);

            _screen.TextureAtlas = _movie;
            _screen.Visible = true;
            _screen.Pickable = true;
            return true;
        }

        public override void Play()
        {
            if (_movie == null || (_playing && !_paused))
                return;

            _movie.Play();
            if (_audio.clip != null)
                _audio.Play();
            _playing = true;
            _paused = false;
        }

        public override void Pause()
        {
            if (_movie == null || !_playing || _paused)
                return;

            _movie.Pause();
            _audio.Pause();
            _paused = true;
        }

        public override void Resume()
        {
            if (_paused)
                Play();
        }

        public override bool IsPlaying()
        {
            return _movie != null && _playing && !_paused;
        }

        protected override void StopVideo()
        {
            if (_movie == null)
                return;

            _movie.Stop();
            _audio.Stop();
            _playing = false;
            _paused = false;
            _subtitles.SetTime(0);
            ShowSubtitle(null);
        }

        protected override void UnloadVideo()
        {
            if (_movie == null)
                return;

            StopVideo();

            _screen.Visible = false;
            _screen.Pickable = false;
            _screen.TextureAtlas = null;
            _audio.clip = null;
            _subtitles.Unload();

            Resources.UnloadAsset(_movie);
            if (_localizedAudio != null)
                Resources.UnloadAsset(_localizedAudio);
            _movie = null;
            _localizedAudio = null;
        }

        #endregion

        /// <summary>
        /// Movie sound tracks belong to a chapter's speech data, so there is none before a
        /// chapter is loaded (e.g. for the splash videos).
        /// </summary>
        private AudioClip GetLocalizedAudio(string resource)
        {
            if (Application.GetCurrentChapterName() == null)
                return null;
            return Application.ResourceManager.GetMovieAudio(resource);
        }

        private void LoadSubtitles(string resource)
        {
            _subtitles.Unload();
            UnityEngine.TextAsset source = Resources.Load(VIDEO_FOLDER + "/" + resource + SUBTITLE_POSTFIX, typeof(UnityEngine.TextAsset)) as UnityEngine.TextAsset;
            if (source != null)
            {
                using (StringReader reader = new StringReader(source.text))
                    _subtitles.Load(reader);
                Resources.UnloadAsset(source);
            }
        }

        /// <summary>
        /// Shows the text with the given id in the subtitle lines, or clears them for null; only
        /// a change of the id touches the view.
        /// </summary>
        private void ShowSubtitle(string textId)
        {
            if (textId == _subtitle)
                return;
            _subtitle = textId;

            if (Application.SequenceView == null)
                return;

            if (textId == null)
                Application.SequenceView.ClearSpokenText();
            else
                Application.SequenceView.SetSpokenText(Application.ResourceManager.GetLocalizedString(textId));
        }
    }
}
