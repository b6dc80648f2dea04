/*
 * Loads and holds the game's localized data packs (common and per-chapter text, assets and speech)
 * and the per-scene animation bundle, and answers lookups by falling back from chapter data to
 * common data to the built-in Resources folder. Init reads the languages from Config and loads the
 * common packs and the animation index. SetChapter then loads the chapter packs, and SetLanguage
 * reloads only the packs whose language changed. OnUpdate drives the shared per-frame state: it
 * polls queued asynchronous loads until each finishes and unloads assets queued through
 * UnloadResource within a time budget.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.Image;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.ResourceData;
using GalsaNia.UnityPlugins.Game.Savegame;
using UnityEngine;
using Debug = UnityEngine.Debug;
using TextAsset = GalsaNia.Game.Core.Assets.TextAsset;

#endregion

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Init reads languages and asset paths from Application.Config, so the Config component must
    /// exist before this one initializes.
    /// </summary>
    [RequireApplicationComponent(typeof (Config))]
    public class ResourceManager : AbstractApplicationComponent
    {
        private string _episode;
        private CommonDataPack _commonData;
        private string _chapter;
        private ChapterDataPack _chapterData;
        private SpeachData _speechData;
        private AssetDataPack _commonAssetData;
        private AssetDataPack _chapterAssetData;
        private AssetBundle _animationData;
        private string _textLang;
        private string _speechLang;
        /// <summary>
        /// Assets waiting to be unloaded; OnUpdate drains them a few at a time rather than all in
        /// one frame.
        /// </summary>
        private Queue<UnityEngine.Object> _unloads;
        /// <summary>
        /// Pending asynchronous bundle loads; each entry is dropped once its Update call returns
        /// true.
        /// </summary>
        private HashSet<LoadRequest> _requests;
        private AsyncOperation _cleanupOp = null;
        private int _cleanupFrameCnt = 0;
        private Queue<Texture> _backgroundImages = new Queue<Texture>();
        /// <summary>
        /// Resource paths of the main menu backgrounds that GetNextBackgroundImage chooses from at
        /// random.
        /// </summary>
        private List<string> _backgroundImagePaths = new List<string>();
        /// <summary>
        /// Index of the last background picked; the next pick is never this index, and because it
        /// starts at 0 the first pick never uses the first path.
        /// </summary>
        private int _nextBackgroundImageIndex = 0;
        private System.Random _random = new System.Random();
        private Texture _currentBackground = null;
        /// <summary>
        /// Maps a scene id to the animation bundle file name, filled from the "animations" index in
        /// Init.
        /// </summary>
        private Dictionary<string, string> _animationFiles;

        public ResourceManager(AbstractGameApplication application) : base(application)
        {
        }

        #region AbstractApplicationComponent implementation

        public override void Init()
        {
            // Both collections must exist before OnUpdate first runs, because it uses them without
            // null checks.
            _unloads = new Queue<UnityEngine.Object>();
            _requests = new HashSet<LoadRequest>();
            _textLang = Application.Config.Data.TextLang;
            _speechLang = Application.Config.Data.SpeachLang;

            // A text language of "off" falls back to the speech language, so there is always a
            // language for looking up strings.
            if (_textLang == "off")
            {
                _textLang = _speechLang;
            }

            // The languages must be set before this call, because the common pack paths are built
            // from _textLang.
            LoadCommonData();
            LoadBackgroundImagePaths();
            
            _animationFiles = new Dictionary<string, string>();
            
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The index is an XML text asset; each scene element carries an id and a bundle
            // attribute, and a repeated id makes Dictionary.Add throw.
            UnityEngine.TextAsset aniIndex = Resources.Load("animations", typeof(UnityEngine.TextAsset)) as UnityEngine.TextAsset;
            doc.LoadXml(aniIndex.text);

            foreach (System.Xml.XmlElement scene in doc.SelectNodes("//scene"))
            {
                _animationFiles.Add(scene.GetAttribute("id"), scene.GetAttribute("bundle"));
            }
            
            base.Init();
        }

        /// <summary>
        /// Reacts to a settings change by passing the new languages to SetLanguage, which reloads
        /// only what differs.
        /// </summary>
        public override void OnConfigChanged(Config.ConfigData oldConfig, Config.ConfigData newConfig)
        {
            SetLanguage(newConfig.SpeachLang, newConfig.TextLang);
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            // Each LoadRequest is polled once per frame, and requests whose Update returns true
            // are removed, so none is polled after it finishes.
            _requests.RemoveWhere(req => req.Update());

            
            // While a cleanup operation is set, the frames until it completes are counted and
            // logged, then the counter is reset.
            if(_cleanupOp!=null)
            {
                _cleanupFrameCnt++;
                if(_cleanupOp.isDone)
                {
                    Debug.Log("[ResourceManager] Cleanup complete in "+_cleanupFrameCnt+" Frames!");
                    _cleanupFrameCnt = 0;
                    _cleanupOp = null;
                }
            }
            
            if (_unloads.Count > 0)
            {
                int num = 0;
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                // Unloading stops once Application.FrameLoadDuration milliseconds have passed, and
                // the rest stay queued for later frames; at least one asset is unloaded whenever
                // the queue is not empty.
                while (stopwatch.ElapsedMilliseconds < Application.FrameLoadDuration && _unloads.Count > 0)
                {
                    Resources.UnloadAsset(_unloads.Dequeue());
                    num++;
                }
                stopwatch.Stop();
                Debug.Log("unloaded " + num + " assets in " + stopwatch.ElapsedMilliseconds + " ms. Remaining Assets: " + _unloads.Count);
            }
        }

        private void LoadBackgroundImagePaths()
        {
            _backgroundImagePaths = new List<string>
            {
                "textures/gui/menu/main/background01",
                "textures/gui/menu/main/background02",
                "textures/gui/menu/main/background03",
                "textures/gui/menu/main/background04",
                "textures/gui/menu/main/background05",
            };
        }

        #endregion

        #region Getters

        /// <summary>
        /// Both names must be set before the loads, since every chapter path depends on them; the
        /// chapter text, speech and asset packs are then reloaded in that order.
        /// </summary>
        public void SetChapter(string episode, string chapter)
        {
            this._episode = episode;
            this._chapter = chapter;
            LoadChapterData();
            LoadSpeachData();
            LoadAssetData();
        }

        /// <summary>
        /// After "off" is mapped to the speech language, a changed speech language reloads only
        /// speech data and a changed text language reloads the text and asset packs; passing the
        /// current languages reloads nothing.
        /// </summary>
        public void SetLanguage(string speechLang, string textLang)
        {
            if (textLang == "off")
            {
                textLang = speechLang;
            }

            if (this._speechLang != speechLang)
            {
                SetSpeechLanguage(speechLang);
            }

            if (this._textLang != textLang)
            {
                SetTextLanguage(textLang);
            }
        }

        public void SetScene(string sceneId)
        {
            // Unload(true) also releases the objects already loaded from the previous bundle, so
            // clips from it must not be used after a scene change.
            if (_animationData != null)
            {
                _animationData.Unload(true);
                _animationData = null;
            }
            // For an unknown scene id, or when the bundle file is missing, _animationData stays
            // null and the animation loaders return nothing.
            if (_animationFiles.ContainsKey(sceneId))
            {
                string aniFile = Application.Config.GetChapterAnimationPath(Application.GetCurrentEpisodeName(), Application.GetCurrentChapterName());
                // The bundle file sits in the current chapter's animation folder and is named
                // after the index entry plus ".data".
                aniFile = System.IO.Path.Combine(aniFile, _animationFiles[sceneId] + ".data");
                if (System.IO.File.Exists(aniFile))
                    _animationData = AssetBundle.CreateFromFile(aniFile);
                else
                    _animationData = null;
            }
        }
        
        /// <summary>
        /// Common, chapter text and chapter asset packs all depend on the text language, so all
        /// three are reloaded.
        /// </summary>
        void SetTextLanguage(string lang)
        {
            _textLang = lang;
            LoadCommonData();
            LoadChapterData();
            LoadAssetData();
        }

        void SetSpeechLanguage(string lang)
        {
            _speechLang = lang;
            LoadSpeachData();
        }

        /// <summary>
        /// The resource is only queued here; OnUpdate unloads it in a later frame.
        /// </summary>
        public void UnloadResource(UnityEngine.Object resource)
        {
			_unloads.Enqueue(resource);
        }
        #region Internal Methods

        /// <summary>
        /// Each old pack is unloaded before its replacement is created. The common text pack uses
        /// the episode with the chapter "common", while the common asset pack uses "common" for
        /// both.
        /// </summary>
        void LoadCommonData()
        {
            if (_commonData != null)
                _commonData.Unload();
            _commonData = new CommonDataPack(Application.Config.GetLangChapterTextPath(_episode, "common", _textLang));

            if (_commonAssetData != null)
                _commonAssetData.Unload();
            _commonAssetData = new AssetDataPack(Application.Config.GetLangChapterAssetPath("common", "common", _textLang));
        }

        void LoadChapterData()
        {
            if (_chapterData != null)
                _chapterData.Unload();
            this._chapterData = new ChapterDataPack(Application.Config.GetLangChapterTextPath(_episode, _chapter, _textLang));
        }

        private void LoadSpeachData()
        {
            if (_speechData != null)
                _speechData.Unload();
            string speechFile = Application.Config.GetLangChapterSpeechPath(_episode, _chapter, _speechLang);
            _speechData = new SpeachData(speechFile);
        }

        private void LoadAssetData()
        {
            if (_chapterAssetData != null)
                _chapterAssetData.Unload();
            _chapterAssetData = new AssetDataPack(Application.Config.GetLangChapterAssetPath(_episode, _chapter, _textLang));
        }


        #endregion

        #endregion

        #region text and resource getters

        /// <summary>
        /// Chapter strings take priority over common ones. When a controller is in use, a key with
        /// a "_controller" variant returns that variant instead, for example "hint" becomes
        /// "hint_controller" when that key exists in the same pack.
        /// </summary>
        public string GetLocalizedString(string key)
        {
            bool controller = Application.InputManager.IsController();
            if (_chapterData != null && _chapterData.HasString(key))
            {
                if (controller && _chapterData.HasString(key + "_controller"))
                    return _chapterData.GetString(key + "_controller");
                else
                    return _chapterData.GetString(key);
            }
            else
            {
                // Keys absent from the chapter pack, or any key before a chapter is set, are
                // resolved from the common pack.
                if (controller && _commonData.HasString(key + "_controller"))
                    return _commonData.GetString(key + "_controller");
                else
                    return _commonData.GetString(key);
            }
        }

        /// <summary>
        /// Chapter names are looked up under "menu_savegame_" followed by the chapter, so "c1" uses
        /// the key "menu_savegame_c1".
        /// </summary>
        public string GetLocalizedChapterName(string chapter)
        {
            return GetLocalizedString(string.Format("menu_savegame_{0}", chapter));
        }

        /// <summary>
        /// Only the chapter pack is searched here, so this overload needs SetChapter to have been
        /// called.
        /// </summary>
        public string GetLocalizedString(TextAsset text)
        {
            if (Application.InputManager.IsController() && _chapterData.HasString(text.Id + "_controller"))
                return _chapterData.GetString(text.Id + "_controller");
            else
                return _chapterData.GetString(text);
        }

        /// <summary>
        /// Unlike the string lookup, the common assets are tried first and the chapter assets only
        /// when the common pack has no texture for the id.
        /// </summary>
        public Texture GetLocalizedTexture(string id)
        {
            Texture texture = null;
            if (_commonAssetData != null)
            {
                texture = _commonAssetData.GetTexture(id);
            }
            if (texture == null && _chapterAssetData != null)
            {
                texture = _chapterAssetData.GetTexture(id);
            }
            return texture;
        }

        /// <summary>
        /// Three tries: the item's current visualisation, then the plain item id, then a default
        /// icon. Chapter "c1", item "key" and visualisation "rusty" first try
        /// "inventory/c1/key#rusty", then "inventory/c1/key".
        /// </summary>
        public Texture2D GetInventoryIcon(ItemAsset asset)
        {
            Texture2D icon = null;
            if (asset != null)
            {
                string vId = asset.CurrentState.VisualisationId;
                icon = Resources.Load(string.Format("inventory/{0}/{1}#{2}", _chapter, asset.Id, vId)) as Texture2D;
                if (icon == null)
                {
                    icon = Resources.Load(string.Format("inventory/{0}/{1}", _chapter, asset.Id)) as Texture2D;
                }
            }
            if (icon == null)
            {
                icon = Resources.Load(string.Format("inventory/default")) as Texture2D;
            }
            return icon;
        }

        /// <summary>
        /// The common data pack wins; otherwise the texture is loaded from "textures/gui/" plus the
        /// id.
        /// </summary>
        public Texture2D GetGuiTexture(string id)
        {
            Texture2D texture = _commonData.GetTexture(id);
            if (texture == null)
                texture = Resources.Load(string.Format("textures/gui/{0}", id), typeof(Texture2D)) as Texture2D;
            return texture;
        }

        /// <summary>
        /// The chapter data pack wins; otherwise the texture is loaded from the chapter's folder
        /// under "textures/".
        /// </summary>
        public Texture2D GetTexture(string id)
        {
            Texture2D texture = _chapterData.GetTexture(id);
            if (texture == null)
                texture = Resources.Load(string.Format("textures/{0}/{1}", _chapter, id), typeof(Texture2D)) as Texture2D;
            return texture;
        }

        /// <summary>
        /// Falls back to the "Audio/" resource folder when there is no chapter pack or it lacks the
        /// clip.
        /// </summary>
        public AudioClip GetAudio(string id)
        {
            AudioClip ac = null;
            if (_chapterData != null)
            {
				ac = _chapterData.GetAudio(id);
            }
            if (ac == null)
            {
				ac = Resources.Load(string.Format("Audio/{0}", id)) as AudioClip;
            }
            return ac;
        }

		internal AudioClip GetMusic(string id)
		{
			return Resources.Load(string.Format("Audio/Music/{0}", id)) as AudioClip;
		}

        /// <summary>
        /// Searches the chapter pack, then the common pack, then the Resources root under the bare
        /// id, stopping at the first match.
        /// </summary>
        public T GetResource<T>(string id) where T : UnityEngine.Object
        {
            T prefab = null;
            if (_chapterData != null)
                prefab = _chapterData.GetResource<T>(id);
            if (prefab == null && _commonData != null)
                prefab = _commonData.GetResource<T>(id);

            if (prefab == null)
                prefab = Resources.Load(string.Format("{0}", id)) as T;

            return prefab;
        }

        public AudioClip GetSpeech(SpokenTextAsset text)
        {
            return _speechData.GetSpeach(text);
        }

        public string GetSpeechLeafId(SpokenTextAsset text)
        {
            return _speechData.GetLeafId(text);
        }

        /// <summary>
        /// Returns false when the speech pack yields no request, and then onComplete is not queued.
        /// Otherwise the callback runs from OnUpdate once the load finishes.
        /// </summary>
        public bool GetSpeech(SpokenTextAsset text, Action<AudioClip> onComplete)
        {
            AssetBundleRequest req = _speechData.GetSpeech(text);
            if (req != null)
            {
                _requests.Add( new LoadRequest<AudioClip>(req, onComplete) );
                return true;
            }

            return false;
        }

        public bool GetSpeech(string leafId, Action<AudioClip> onComplete)
        {
            AssetBundleRequest req = _speechData.GetSpeech(leafId);
            if (req != null)
            {
				// A priority of 100 raises this load above others that use the default priority.
				req.priority = 100;
                _requests.Add( new LoadRequest<AudioClip>(req, onComplete) );
                return true;
            }

            return false;
        }

        public AudioClip GetMovieAudio(string id)
        {
            return _speechData.GetMovieAudio(id);
        }

        public Texture GetNextBackgroundImage()
        {
            // Draws again until the index differs from the last pick. With five paths and a last
            // pick of 2, draws of 2 then 4 select 4.
            int popIndex = -1;
            int idx;
            do
            {
                idx = _random.Next(_backgroundImagePaths.Count);
                popIndex = idx;
            }
            while (idx == _nextBackgroundImageIndex);
            _nextBackgroundImageIndex = popIndex;

            Texture texture = Resources.Load(_backgroundImagePaths[popIndex]) as Texture;
            if (texture != null)
            {
                // The new texture passes through the queue and the dequeued head becomes the
                // current background; the previous one is unloaded only while the queue holds more
                // than two entries.
                if (_currentBackground != null && _backgroundImages.Count > 2)
                    Resources.UnloadAsset(_currentBackground);
                _backgroundImages.Enqueue(texture);
                _currentBackground = _backgroundImages.Dequeue();
            }
            return _currentBackground;
        }

        internal void SaveScreenShot(AbstractSavegameItem savegame)
        {
            // The camera's screenshot render texture becomes the active target so that ReadPixels
            // copies from it.
            RenderTexture.active = CameraManager.ScreenShotTexture;
            // An RGB24 texture without mipmaps matching the render texture size; Apply uploads the
            // read pixels before the savegame manager receives the image.
            Texture2D screenshot = new Texture2D(RenderTexture.active.width, RenderTexture.active.height, TextureFormat.RGB24, false);
            screenshot.name = "sg-screenshot-"+savegame.Name;
            screenshot.ReadPixels(new Rect(0, 0, RenderTexture.active.width, RenderTexture.active.height), 0, 0);
            screenshot.Apply();
            Application.SavegameManager.SaveScreenShot(savegame, screenshot);
        }
        internal GameObject GetPrefab(string id)
        {
            return Resources.Load(string.Format("prefabs/{0}", id)) as GameObject;
        }

        internal GameObject GetGuiPrefab(string id)
        {
            return GetPrefab("gui/" + id);
        }

        public NotebookImageAtlas GetNotebookPage(string state, int page)
        {
            // The state is lowercased for both paths, so state "Open" and page 2 read
            // "notebook/open/page2" and its ".txa" layout data; if either is missing the page is
            // null.
            Texture2D atlas = GetGuiTexture(string.Format("notebook/{0}/page{1}", state.ToLower(), page));
            UnityEngine.TextAsset content = Resources.Load(string.Format("textures/gui/notebook/{0}/page{1}.txa", state.ToLower(), page)) as UnityEngine.TextAsset;
            if (atlas == null || content == null)
                return null;
            return new NotebookImageAtlas(atlas, content.bytes);
        }

        internal virtual Texture GetInputIcon(string id)
        {
            return GetGuiTexture(string.Format("input/{0}", id));
        }

        internal Texture GetInputIcon(InputAction inputAction)
        {
            // The enum member name is lowercased and looked up under "input/" through
            // GetGuiTexture.
            return GetInputIcon(Enum.GetName(typeof(InputAction), inputAction).ToLower());
        }

        internal AnimationClip LoadAnimation(string character, string animationName)
        {
            if (_animationData != null)
            {
                // Clips in the scene bundle are named character, "#", then animation name.
                string aName = character + "#" + animationName;
                if (_animationData.Contains(aName))
                {
                    return _animationData.Load(aName, typeof(AnimationClip)) as AnimationClip;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true once a load is queued and onLoaded will run from OnUpdate. It returns false
        /// without logging when no scene bundle is loaded, and logs an error when the bundle lacks
        /// the clip.
        /// </summary>
        public bool LoadAnimationAsync(string character, string animationName, Action<AnimationClip> onLoaded)
        {
            if (_animationData != null)
            {
                string aName = character + "#" + animationName;
                if (_animationData.Contains(aName))
                {
                    AssetBundleRequest req = _animationData.LoadAsync(aName, typeof(AnimationClip));
                    _requests.Add( new LoadRequest<AnimationClip>(req, onLoaded) );
                    return true;
                }
                Debug.LogError("animation '" + aName + "' was not found!");
            }
            return false;
        }

        #endregion
    }
}
