/*
 * Hosts the game's application singleton: it builds a fixed set of application components, brings
 * them up in waves, and then runs the chapter lifecycle of loading, starting, finishing and
 * stopping a game. Components are created in the constructor and move from uninitialized to
 * pending to initialized: ActivateComponents calls Init on those whose MayInitialize allows it,
 * and ComponentInitialized records each one as done. When nothing is left uninitialized or
 * pending, the PostInit, AppPostInit and AppInitComplete hooks fire. Frame callbacks and changes
 * of application state, game context, config, scene, shot and resolution are passed to every
 * component in creation order, each call guarded so one throwing component does not stop the rest.
 * Chapter work runs as coroutines through RunAsync, and StartChapterAsync unloads a running game
 * before the next chapter is loaded and its game state and scene are set up.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System;
using System.Diagnostics;

using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GameApplications;
using GalsaNia.UnityPlugins.Game.Media;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game.View;

using UnityEngine;

namespace GalsaNia.UnityPlugins.Game
{
    public abstract class AbstractGameApplication
    {
        public delegate void ApplicationEventHandler();
        public delegate void ApplicationSceneChangeEventHandler(Scene targetScene);

        public const float GAME_VERSION = 0.1f;
        public const string GAME_NAME = "rabe";

        /// <summary>
        /// Score a fresh game state starts with when no stats are carried over from a previous
        /// chapter; StartGame applies it.
        /// </summary>
        public const int EPISODE_START_SCORE = 1000;
        public const int HOTSPOT_COST = 10;
        public const int HINT_COST = 100;

        public const string LAYER_ASSET_PICKING = "Asset Picking";
        public const string LAYER_MOVEMENT_PICKING = "Movement Picking";
        public const string LAYER_GROUNDTYPE = "Groundtype";
        public const string ANIMATION_EVENT_FUNCTION_NAME = "SetAnimationEvent";
        public const string SFX_EVENT_FUNCTION_NAME = "PlaySound";
		public const string STEPSOUND_LEFT_FUNCTION_NAME = "LeftDown";
		public const string STEPSOUND_RIGHT_FUNCTION_NAME = "RightDown";
        public const string CAMERA_ANIMATION_SRC_TAG = "CameraAnimationSource";

        /// <summary>
        /// Raised once, after every component has reached the initialized list; PostInitComponents
        /// calls each handler separately, so a throwing handler is logged and the rest still run.
        /// </summary>
        public event ApplicationEventHandler PostInit;

        /// <summary>
        /// Static so listeners can subscribe before any instance exists; it is raised last in
        /// SetApplicationInitialized, after PostInit and AppPostInit.
        /// </summary>
        public static event System.Action AppInitComplete;

        protected bool _initialized = false;

        /// <summary>
        /// Set by SetNewResolution after Screen.SetResolution is asked for a new size, and consumed
        /// at the start of the next OnLateUpdate, which reads the real screen size and notifies
        /// components.
        /// </summary>
        private bool _raiseScreenResolutionChange = false;
        private static AbstractGameApplication instance;

        /// <summary>
        /// Creates the singleton on the first call and starts component initialization; later calls
        /// return the same instance without initializing again. The field is assigned before
        /// InitializeComponents, so components that call Instance from Init see it. While the
        /// factory is running the constructor, Instance is still null; components receive the
        /// application as a constructor argument instead.
        /// </summary>
        public static AbstractGameApplication Initialize()
        {
            if (instance == null)
            {
                instance = GameApplicationFactory.CreateInstance();
                instance.InitializeComponents();
            }
            return instance;
        }

        public static AbstractGameApplication Instance
        {
            get { return instance; }
        }


        /// <summary>
        /// A null check covers the case of no subscribers.
        /// </summary>
        public static void RaiseAppInitComplete()
        {
            if (AppInitComplete != null)
                AppInitComplete();
        }

        public bool Initialized
        {
            get { return _initialized; }
        }

        /// <summary>
        /// Root object created in the constructor and marked DontDestroyOnLoad, so it and its
        /// ApplicationScript and DebugView survive the LoadLevelAsync in AsyncStopGame.
        /// </summary>
        private GameObject _generatedGameObject;
        public GameObject GeneratedGameObject
        {
            get { return this._generatedGameObject; }
        }

        /// <summary>
        /// Every coroutine in this class goes through RunAsync on this script, which sits on the
        /// generated object.
        /// </summary>
        private ApplicationScript _applicationScript;
        /// <summary>
        /// Null whenever no game is running: set in StartGame and cleared in UnloadGame. OnUpdate
        /// and StartChapterAsync test it to tell whether a game is active.
        /// </summary>
        private GalsaNia.Game.Core.Game.GameContext _currentContext;
        public GalsaNia.Game.Core.Game.GameContext GameContext
        {
            get { return this._currentContext; }
        }
        private ApplicationState _currentApplicationState;
        public ApplicationState ApplicationState
        {
            get { return this._currentApplicationState; }
        }
        /// <summary>
        /// Paired with the context and handed to components alongside it in
        /// RaiseGameContextChanged.
        /// </summary>
        private UnityGameControl _currentControl;
        /// <summary>
        /// Measures from InitializeComponents to SetApplicationInitialized; the elapsed
        /// milliseconds are logged once all components are up.
        /// </summary>
        protected System.Diagnostics.Stopwatch _initTimer = new System.Diagnostics.Stopwatch();
        
        /// <summary>
        /// Snapshot taken by ChapterComplete. It is either carried into the next chapter's default
        /// game state or, after the last chapter, used for the achievement score.
        /// </summary>
        private GameStats _lastChapterStats;
        public GameStats LastChapterStats { 
            get {return _lastChapterStats; }
        }

        /// <summary>
        /// Every created component in creation order. This list, not the state lists, drives all
        /// per-frame calls and event forwarding, so components get events even before they finish
        /// initializing. Each component is also in exactly one of the three lists below.
        /// </summary>
        protected List<AbstractApplicationComponent> _components;
        public List<AbstractApplicationComponent> Components
        {
            get { return this._components; }
        }
        /// <summary>
        /// Created but not yet started; ActivateComponents takes from here only components whose
        /// MayInitialize returns true.
        /// </summary>
        protected List<AbstractApplicationComponent> _unititializedComponents;
        /// <summary>
        /// Init has been called on these, but ComponentInitialized has not yet been reported for
        /// them.
        /// </summary>
        protected List<AbstractApplicationComponent> _pendingComponents;
        protected List<AbstractApplicationComponent> _initializedComponents;
        public List<AbstractApplicationComponent> InitializedComponents
        {
            get { return this._initializedComponents; }
        }

        public virtual int FrameLoadDuration
        {
            get { return 33; }
        }

        public virtual bool ForceGarbageCollector
        {
            get { return false; }
        }
        
        public Config Config { get; protected set; }

        public QualityManager QualityManager { get; protected set; }

        public ResourceManager ResourceManager { get; protected set; }

        public SavegameManager SavegameManager { get; protected set; }

        public AchievementManager Achievements { get; protected set; }

        public ChapterLoader ChapterLoader { get; protected set; }

        public Picking Picking { get; protected set; }

        public MouseCursor Cursor { get; protected set; }

        public IngameGui IngameGui { get; protected set; }
        
        public SceneManager SceneManager { get; protected set; }

        public CameraManager CameraManager { get; protected set; }

        public FilterManager FilterManager { get; protected set; }

        public SoundManager SoundManager { get; protected set; }

        public GuiSystem GuiSystem { get; protected set; }

        public NetworkManager Network { get; protected set; }

        public MinigameManager Minigames { get; protected set; }

        public PersistenceManager Persistence { get; protected set; }
        
        public BugReporter BugReporter { get; protected set; }

        public InputManager InputManager { get; protected set; }

        public AbstractVideoPlayer VideoPlayer { get; protected set; }

        public BonusMaterialManager BonusMaterialManager { get; protected set; }

        public AvatarView AvatarView { get; protected set; }

        public StatusbarView StatusbarView { get; protected set; }
        public SplashScreenView SplashScreenView { get; protected set; }
        public StartScreenView StartScreenView { get; protected set; }
        public SequenceView SequenceView { get; protected set; }
        public InventoryView InventoryView { get; protected set; }
        public DialogView DialogView { get; protected set; }
        public MenuView MenuView { get; protected set; }
        public LoadingScreenView LoadingScreenView { get; protected set; }
        public BusyView BusyView { get; protected set; }
        public EdgeMenuView EdgeMenuView { get; protected set; }
        public ScoreView ScoreView { get; protected set; }
        public ControllerPickingView ControllerPickingView { get; protected set; }
        public HotspotView HotspotView { get; protected set; }
        public NotebookView NotebookView { get; protected set; }
        public NotebookFeedbackView NotebookFeedbackView { get; protected set; }
        public UnlockView UnlockView { get; protected set; }
        public CreditsView CreditsView { get; protected set; }
        public MessageBoxView MessageBoxView { get; protected set; }
        public InfoScreenView InfoScreenView { get; protected set; }
        public OnScreenTextView OnScreenTextView { get; protected set; }

        public DebugView.DebugView DebugView { get; protected set; }

        /// <summary>
        /// Builds the application but does not initialize components; Initialize does that through
        /// InitializeComponents. The core logger callback is set first so core messages during
        /// setup reach the Unity console. The generated object and its scripts exist before any
        /// component is created, and the four component lists are allocated before
        /// CreateApplicationComponents adds to them.
        /// </summary>
        public AbstractGameApplication()
        {
            Application.runInBackground = true;
            Application.backgroundLoadingPriority = ThreadPriority.Low;
            // Sets the output speaker mode to what the audio driver reports.
            AudioSettings.speakerMode = AudioSettings.driverCaps;

            GameCoreLogger.Callback = CoreLog;
            
            this._generatedGameObject = new GameObject("## GENERATED ##");
            UnityEngine.Object.DontDestroyOnLoad(this._generatedGameObject);
            this._applicationScript = this._generatedGameObject.AddComponent<ApplicationScript>();
            this._applicationScript.SetApplication(this);
            // The debug view lives beside it and gets the application before its Start builds the pages.
            this.DebugView = this._generatedGameObject.AddComponent<DebugView.DebugView>();
            this.DebugView.SetApplication(this);

            this._currentApplicationState = ApplicationState.None;
            
            this._components = new List<AbstractApplicationComponent>();
            this._unititializedComponents = new List<AbstractApplicationComponent>();
            this._pendingComponents = new List<AbstractApplicationComponent>();
            this._initializedComponents = new List<AbstractApplicationComponent>();
            // CreateApplicationComponents is virtual and runs from this base constructor, so a
            // subclass override executes before the subclass's own constructor body and cannot
            // rely on fields set there.
            this.CreateApplicationComponents();
            // Must follow component creation: it subscribes to Config, SceneManager and
            // CameraManager, which are null until CreateApplicationComponents assigns them.
            this.RegisterComponentEvents();
        }

        /// <summary>
        /// The order here becomes the order of _components, and therefore the order in which every
        /// component receives updates and events. It is also the order of the uninitialized list
        /// that ActivateComponents scans. An override must still assign Config, SceneManager and
        /// CameraManager for RegisterComponentEvents.
        /// </summary>
        protected virtual void CreateApplicationComponents()
        {
            this.Config = CreateComponent<Config>();
            this.ChapterLoader = CreateComponent<ChapterLoader>();
            this.QualityManager = CreateComponent<QualityManager>();
            this.ResourceManager = CreateComponent<ResourceManager>();
            this.SavegameManager = CreateComponent<SavegameManager>();
            this.Achievements = CreateComponent<AchievementManager>();
            this.InputManager = CreateComponent<InputManager>();
            this.Picking = CreateComponent<Picking>();
            this.SceneManager = CreateComponent<SceneManager>();
            this.CameraManager = CreateComponent<CameraManager>();
            this.FilterManager = CreateComponent<FilterManager>();
            this.SoundManager = CreateComponent<SoundManager>();
            this.Network = CreateComponent<NetworkManager>();
            this.BugReporter = CreateComponent<BugReporter>();
            this.GuiSystem = CreateComponent<GuiSystem>();
            this.Cursor = CreateComponent<MouseCursor>();
            this.StatusbarView = CreateComponent<StatusbarView>();
            this.IngameGui = CreateComponent<IngameGui>();
            this.Minigames = CreateComponent<MinigameManager>();
            this.Persistence = CreateComponent<PersistenceManager>();
            this.VideoPlayer = CreateComponent<AbstractVideoPlayer>();
            this.BonusMaterialManager = CreateComponent<BonusMaterialManager>();

            // Views
            AvatarView = CreateComponent<AvatarView>();
            SplashScreenView = CreateComponent<SplashScreenView>();
            StartScreenView = CreateComponent<StartScreenView>();
            SequenceView = CreateComponent<SequenceView>();
            InventoryView = CreateComponent<InventoryView>();
            DialogView = CreateComponent<DialogView>();
            MenuView = CreateComponent<MenuView>();
            LoadingScreenView = CreateComponent<LoadingScreenView>();
            BusyView = CreateComponent<BusyView>();
            EdgeMenuView = CreateComponent<EdgeMenuView>();
            ScoreView = CreateComponent<ScoreView>();
            ControllerPickingView = CreateComponent<ControllerPickingView>();
            HotspotView = CreateComponent<HotspotView>();
            NotebookView = CreateComponent<NotebookView>();
            NotebookFeedbackView = CreateComponent<NotebookFeedbackView>();
            UnlockView = CreateComponent<UnlockView>();
            CreditsView = CreateComponent<CreditsView>();
            MessageBoxView = CreateComponent<MessageBoxView>();
            InfoScreenView = CreateComponent<InfoScreenView>();
            OnScreenTextView = CreateComponent<OnScreenTextView>();
		}

        protected virtual void AppPostInit()
        {
        }

        /// <summary>
        /// Routes core log messages to the Unity console with a [CORE] prefix: ERROR becomes
        /// LogError, WARN becomes LogWarning, and every other level is logged as plain info.
        /// </summary>
        private void CoreLog(GameCoreLogger.CoreLogLevel level, string msg)
        {
            switch (level)
            {
                case GameCoreLogger.CoreLogLevel.ERROR:
                    UnityEngine.Debug.LogError("[CORE] " + msg);
                    break;
                case GameCoreLogger.CoreLogLevel.WARN:
                    UnityEngine.Debug.LogWarning("[CORE] " + msg);
                    break;
                default:
                    UnityEngine.Debug.Log("[CORE] " + msg);
                    break;
            }
        }

        /// <summary>
        /// Instantiates a component and registers it both in the full list and as uninitialized. It
        /// takes part in events at once, and in initialization once InitializeComponents runs.
        /// </summary>
        protected virtual T CreateComponent<T>() where T : AbstractApplicationComponent
        {
            T component = InstantiateComponent<T>();

            _components.Add(component);
            _unititializedComponents.Add(component);

            return component;
        }
        
        /// <summary>
        /// Builds T through a constructor that takes this application as its single argument. T
        /// must be a concrete type with such a public constructor, or Activator throws; a subclass
        /// can override this to supply another concrete type.
        /// </summary>
        protected virtual T InstantiateComponent<T>() where T : AbstractApplicationComponent
        {
            return Activator.CreateInstance(typeof(T), this) as T;
        }

        /// <summary>
        /// Forwards the events of Config, SceneManager and CameraManager to the matching Raise
        /// methods, which pass them on to every component.
        /// </summary>
        private void RegisterComponentEvents()
        {
            Config.ConfigChanged += (oldConfig, newConfig) => RaiseConfigChanged(oldConfig, newConfig);

            SceneManager.SceneChangeRequested += (request, action) => RaiseSceneChangeRequested(request, action);
            SceneManager.SceneChange += (request) => RaiseSceneChange(request);
            SceneManager.SceneChanged += (request) => RaiseSceneChanged(request);
            SceneManager.SceneChangeComplete += (request, action) => RaiseSceneChangeComplete(request, action);

            CameraManager.ShotChanged += (camera) => RaiseShotChanged(camera);

        }

        /// <summary>
        /// Every state other than Ingame pauses sound, video and game time, so Loading, MainMenu
        /// and Credits all run paused. The field is updated before pausing and before the event, so
        /// handlers reading ApplicationState already see the new value; the old one is passed
        /// alongside.
        /// </summary>
        public virtual void SetApplicationState(ApplicationState state)
        {
            ApplicationState oldState = this._currentApplicationState;
            this._currentApplicationState = state;
            
			if (state == ApplicationState.Ingame)
			{
				UnPause();
			}
			else
			{
				Pause();
			}

            this.RaiseApplicationStateChanged(oldState, this._currentApplicationState);
			
			UnityEngine.Debug.Log("Set ApplicationState: " + state);
        }

        /// <summary>
        /// Video is paused only when IsPlaying reports true. Time.timeScale becomes a tiny positive
        /// value; Unity scales Time.deltaTime by it, so after the int cast OnUpdate passes the
        /// sequence player 0 ms per frame.
        /// </summary>
        public void Pause()
        {
			SoundManager.Pause();
            if (VideoPlayer.IsPlaying()) VideoPlayer.Pause();
            UnityEngine.Time.timeScale = 0.000000001f;
        }

        /// <summary>
        /// Restores the normal time scale, so Time.deltaTime and the sequence player advance again.
        /// </summary>
        public void UnPause()
        {
			SoundManager.UnPause();
            if (VideoPlayer.IsPlaying()) VideoPlayer.Resume();
            UnityEngine.Time.timeScale = 1.00f;
        }

        /// <summary>
        /// Starts only the episode's first chapter, at that chapter's StartScene, with no saved
        /// state or stats, so the game begins from the chapter default and EPISODE_START_SCORE.
        /// Does nothing if the episode is unknown or has no chapters.
        /// </summary>
        public void StartEpisode(string episodeName)
        {
            EpisodeInfo info = this.ChapterLoader.GetEpisodeInfo(episodeName);

            if (info != null && info.Chapters.Length > 0)
            {
                this.StartChapter(info.Name, info.Chapters[0].ChapterName, null, info.Chapters[0].StartScene);
            }
        }

        /// <summary>
        /// Checks availability, then starts StartChapterAsync as a coroutine and returns at once,
        /// so the caller is not told when loading finishes. Passing a gamestate resumes a save;
        /// passing stats seeds a fresh state with carried-over counters.
        /// </summary>
        public void StartChapter(string episode, string chapter, GameState gamestate = null, string targetScene = null, GameStats stats = null)
        {
            // Unavailable content is only logged; no state changes and nothing is loaded.
            if (!IsChapterAvailable(episode, chapter))
            {
                UnityEngine.Debug.Log("Content is not available!");
                return;
            }

            UnityEngine.Debug.Log("StartChapter('" + episode + "', '" + chapter + "', '" + (gamestate != null) + "', '" + targetScene + "')");

            this.RunAsync(this.StartChapterAsync(episode, chapter, gamestate, targetScene, stats));
        }

        /// <summary>
        /// Records the finished chapter's score, solved quests, hotspot count and hint count, then
        /// starts the episode's next chapter if there is one or ends the episode. Returns silently
        /// when no episode or chapter is loaded. Example: finishing with score 870 starts the next
        /// chapter with a Score of 870, and StartGame puts 870 into the new default state instead
        /// of 1000.
        /// </summary>
        public void ChapterComplete()
        {
            if (ChapterLoader.LoadedEpisode == null) return;
            if (ChapterLoader.LoadedChapter == null) return;

            _lastChapterStats = new GameStats();

            _lastChapterStats.Score = GameContext.GameState.GetCurrentScore();
            _lastChapterStats.SolvedQuests = GameContext.GameState.GetSolvedQuestsCount();
			_lastChapterStats.Hotspots = GameContext.GameState.GetHotSpotCount();
			_lastChapterStats.Hints = GameContext.GameState.GetHintCount();
			ChapterInfo next;
			// Looks up the successor of the loaded chapter by name; the next chapter starts at its
			// own StartScene with no saved game state.
			if (ChapterLoader.LoadedEpisode.TryGetNextChapter(GetCurrentChapterName(), out next))
			{
				StartChapter(ChapterLoader.LoadedEpisode.Name, next.ChapterName, null, next.StartScene, _lastChapterStats);
			}
			else
			{
				PostChapterComplete();
			}
        }

		/// <summary>
		/// Runs after the last chapter: it reports the final score to achievements, then stops the
		/// game and lands in the Credits state. Overridable to change how an episode ends.
		/// </summary>
		protected virtual void PostChapterComplete()
		{
			Achievements.ChapterComplete(_lastChapterStats.Score, ChapterLoader.LoadedEpisode);
            RunAsync(this.AsyncStopGame(ApplicationState.Credits));
		}

        /// <summary>
        /// Each yield waits for the nested coroutine, so the chapter is fully loaded before
        /// StartGame builds a context, and the state only becomes Ingame at the very end. The
        /// Loading state is set first, which pauses time and sound while the work proceeds.
        /// </summary>
        public IEnumerator StartChapterAsync(string episode, string chapter, GameState gamestate = null, string targetScene = null, GameStats stats = null)
        {
            UnityEngine.Debug.Log("StartChapterAsync('" + episode + "', '" + chapter + "', '" + (gamestate != null) + "', '" + targetScene + "')");

            this.LoadingScreenView.SetTargetedChapter(chapter);
            this.SetApplicationState(ApplicationState.Loading);

            // A running game is torn down before the next chapter is loaded, since UnloadGame
            // stops the old chapter's data binding and pools and unloads it.
            if (this.GameContext != null)
            {
                this.UnloadGame();
            }

            // The resource manager is given the target episode and chapter before the chapter
            // itself is loaded.
            this.ResourceManager.SetChapter(episode, chapter);
            yield return this.RunAsync(ChapterLoader.LoadChapterAsync(episode, chapter));

            yield return this.RunAsync(this.StartGame(gamestate, targetScene, stats));

            // isLoad is true only when a saved game state was passed in.
            this.PostStartChapterAsync(gamestate != null, chapter);
        }

        /// <summary>
        /// Default finish: switch to Ingame, which unpauses. An override that skips this call
        /// leaves the application paused in Loading.
        /// </summary>
        protected virtual void PostStartChapterAsync(bool isLoad, string chapter)
        {
            SetApplicationState(ApplicationState.Ingame);
        }
        
        /// <summary>
        /// Builds a new game context and control for the loaded chapter and fills it with either a
        /// resumed or a fresh game state. It then starts the context's subsystems in a fixed order
        /// and changes to the starting scene. It throws if no chapter is loaded.
        /// </summary>
        private IEnumerator StartGame(GameState gamestate = null, string targetScene = null, GameStats stats = null)
        {
            if (ChapterLoader.LoadedChapter == null) throw new Exception("No Chapter loaded!");

            // StartChapterAsync is the only caller, and it unloads any running game first, so both
            // old values are null here; they are still passed to components in the change event.
            GameContext oldContext = GameContext;
            UnityGameControl oldControl = this._currentControl;

            this._currentContext = new UnityGameContext(this);
            
            this._currentControl = new UnityGameControl(this.GameContext);
            
            ManualSpanPoint spanPoint = null;
            if (gamestate != null)
            {
                // A resumed state is re-created against the loaded chapter's data binding rather
                // than used as passed in.
                gamestate = GameState.Create(gamestate, ChapterLoader.LoadedChapter.DataBinding);

                XmlElement characterElement = gamestate.GetCurrentCharacterNode();
                // A saved character position is used only if both the position and rotation
                // attributes are present. They become a ManualSpanPoint for the first scene change
                // and are then removed from the node, so the running game state no longer carries
                // them.
                if (characterElement != null && characterElement.HasAttribute("position") && characterElement.HasAttribute("rotation"))
                {
                    spanPoint = new ManualSpanPoint(characterElement);
                    characterElement.RemoveAttribute("position");
                    characterElement.RemoveAttribute("rotation");
                }
            }
            
            bool usesDefaultGameState = false;
            // Fresh start: the chapter's default state is used and its current scene id is
            // cleared. Score and counters come from the previous chapter's stats if given;
            // otherwise the score is EPISODE_START_SCORE (1000) and the counters keep the default
            // state's values.
            if (gamestate == null)
            {
                gamestate = GameState.Create(ChapterLoader.LoadedChapter.DefaultGameState, ChapterLoader.LoadedChapter.DataBinding);
                gamestate.SetCurrentSceneId("");
                if (stats != null)
                {
                    gamestate.SetCurrentScore(stats.Score);
                    gamestate.SetCurrentSolvedQuestsCount(stats.SolvedQuests);
                    gamestate.SetCurrentHotSpotCount(stats.Hotspots);
                    gamestate.SetCurrentHintCount(stats.Hints);
                }
                else
                {
                    gamestate.SetCurrentScore(EPISODE_START_SCORE);
                }
                
                // Remembered so that only fresh starts seed the quest system with the chapter's
                // default quest data; a resumed save keeps its own quest state.
                usesDefaultGameState = true;
            }
            // The final state is bound and cleaned up before it is handed to both the context and
            // the pool manager, which then share the same instance.
            gamestate.UpdateDataBinding();
            gamestate.CleanUp();
            this.GameContext.GameState = gamestate;
            PoolManager.Instance.CurrentGameState = gamestate;

            // The chapter's exported functions get the new context before components are told
            // about the change.
            this.ChapterLoader.LoadedChapter.ExportedFunctions.SetGameContext(this.GameContext);
            this.RaiseGameContextChanged(oldContext, this.GameContext, oldControl, this._currentControl);

            // Initialisation order
            // 1.) Sequence Player
            this.GameContext.SequencePlayer.Reset();

            // 2.) Context initialization
            // Initialize Quests
            this.GameContext.QuestSystem.Start(this.GameContext);

            if (usesDefaultGameState) this.GameContext.QuestSystem.InitDefaultData(ChapterLoader.LoadedChapter.DefaultQuestState);

            // Initialisation of Inventory + Party
            this.GameContext.Inventory.Start();
            this.GameContext.Party.Start();

            // Both the avatar and the inventory are pointed at the context's current character,
            // the inventory by Id; this runs after the inventory and party have started.
            this.GameContext.Avatar.Character = this.GameContext.CurrentCharacter;
            this.GameContext.Inventory.CurrentCharacter = this.GameContext.CurrentCharacter.Id;

            // Start Databinding
            ChapterLoader.LoadedChapter.DataBinding.Start();

            // Setup PoolManager
            ChapterLoader.LoadedChapter.Pools.StartAssets(GameContext, new GalsaNia.CSharpDataBinding.DataBindingAssetPreparator());
            
            // 4.) Setting Scene
            if (targetScene != null)
            {
                // An explicit target scene wins over any scene stored in the state and always
                // opens with the shot named default and no ManualSpanPoint.
                yield return this.RunAsync(SceneManager.ChangeSceneAsync(SceneChangeFactory.BuildGameStartedSceneChange(targetScene, "default")));
            }
            else
            {
                // Otherwise the state's own scene id and shot are used, together with the
                // ManualSpanPoint built from a saved character position, or null.
                yield return this.RunAsync(SceneManager.ChangeSceneAsync(SceneChangeFactory.BuildGameStartedSceneChange(gamestate.GetCurrentSceneId(), gamestate.GetCurrentShot(), spanPoint)));
            }
        }

        /// <summary>
        /// Stops the context's subsystems, then the chapter's data binding and pools, then unloads
        /// the chapter and drops the context and control. It needs a running game and a loaded
        /// chapter. No context-changed event is sent here, and once it returns GameContext is null,
        /// so OnUpdate stops driving the sequence player.
        /// </summary>
        public void UnloadGame()
        {
            this.GameContext.QuestSystem.Stop();
            this.GameContext.Inventory.Stop();
            this.GameContext.Party.Stop();
            this.GameContext.SequencePlayer.Stop();
            this.GameContext.DialogSystem.Stop();
            this.GameContext.MinigameSystem.Stop();

            this.ChapterLoader.LoadedChapter.DataBinding.Stop();
            this.ChapterLoader.LoadedChapter.Pools.StopAssets();

            this.ChapterLoader.UnloadChapter();

            this._currentContext = null;
            this._currentControl = null;

            UnityEngine.Debug.Log("Game Stopped!");
        }

        /// <summary>
        /// Starts AsyncStopGame as a coroutine and returns at once; the default target is the main
        /// menu.
        /// </summary>
        public void StopGame(ApplicationState targetedState = ApplicationState.MainMenu)
        {
            this.RunAsync(this.AsyncStopGame(targetedState));
        }

        /// <summary>
        /// Switches to Loading, tells components with an empty request that a scene change is
        /// happening, and unloads the game. It then loads the start level and sets the target state
        /// only after that load completes. A game must be running when this starts, since
        /// UnloadGame uses the current context and chapter.
        /// </summary>
        protected IEnumerator AsyncStopGame(ApplicationState state)
        {
            SetApplicationState(ApplicationState.Loading);
            RaiseSceneChange(new SceneChangeRequest());

            UnloadGame();

			yield return Application.LoadLevelAsync("start");

            SetApplicationState(state);
        }

        #region Resolution
        /// <summary>
        /// Last resolution reported to components; only RaiseResolutionChange updates it.
        /// </summary>
        protected Resolution _currentResolution;
        public Resolution CurrentResolution
        {
            get { return _currentResolution; } 
        }

        /// <summary>
        /// Requested resolution; it differs from the current one while a change is waiting to be
        /// applied in SetNewResolution.
        /// </summary>
        protected Resolution _newResolution;
        
        /// <summary>
        /// Only records the request; nothing changes on screen until the end of the next
        /// OnLateUpdate. Requesting the stored value again changes nothing.
        /// </summary>
        public void SetResolution(Resolution resolution)
        {
            if( !_newResolution.Equals(resolution) )
            {
                _newResolution = resolution;
            }
        }

        /// <summary>
        /// Finds the entry of Screen.resolutions with exactly this width and height; Array.Find
        /// returns a default Resolution when none matches.
        /// </summary>
        protected Resolution GetResolution(int width, int height)
        {
            return Array.Find(Screen.resolutions, resolution => resolution.width == width && resolution.height == height);
        }
        #endregion

        #region GameLoop
        public void Shutdown()
        {
            Application.Quit();
        }

        /// <summary>
        /// Restarts the init timer and runs the first activation wave; ComponentInitialized
        /// triggers the later waves.
        /// </summary>
        public virtual void InitializeComponents()
        {
            this._initTimer.Reset();
            this._initTimer.Start();
            ActivateComponents();
        }

        /// <summary>
        /// Activates one wave: every uninitialized component whose MayInitialize now returns true
        /// moves to pending and has Init called. All moves happen before any Init, and Init runs
        /// over a separate list. A component that reports completion from inside Init therefore
        /// finds itself pending, and a nested call here sees a consistent uninitialized list.
        /// Example: if only Config may initialize at first, it alone starts; once it reports done,
        /// the rest are asked MayInitialize again.
        /// </summary>
        protected void ActivateComponents()
        {
            List<AbstractApplicationComponent> comps =
            this._unititializedComponents.FindAll(comp => comp.MayInitialize());
            this._pendingComponents.AddRange(comps);
            comps.ForEach(comp => this._unititializedComponents.Remove(comp));
            comps.ForEach(comp => comp.Init());
        }
        

        /// <summary>
        /// Only a pending component is moved to initialized, so an unknown or repeated report is
        /// ignored. Each accepted report starts a new activation wave, and when nothing is pending
        /// or uninitialized the application is marked initialized. If some components never pass
        /// MayInitialize, that point is never reached.
        /// </summary>
        public void ComponentInitialized(AbstractApplicationComponent component)
        {
            if (this._pendingComponents.Contains(component))
            {
                this._pendingComponents.Remove(component);
                this._initializedComponents.Add(component);

                ActivateComponents();
                
                if (this._pendingComponents.Count == 0 && this._unititializedComponents.Count == 0)
                {
                    SetApplicationInitialized();
                }                
            }
        }

        /// <summary>
        /// Formats a component list for logging: the count in brackets, then each component's
        /// ToString followed by a semicolon. For two components the result starts with [2] and then
        /// lists both; an empty list gives none.
        /// </summary>
        private string ListToString(List<AbstractApplicationComponent> comps)
        {
            if (comps.Count == 0)
                return "none";
            string result = "[" + comps.Count + "] ";
            comps.ForEach(comp => result += comp.ToString() + "; ");
            return result;
        }

        /// <summary>
        /// Runs once, when the last component is initialized. It logs the init time and sets the
        /// flag, then raises PostInit, calls the AppPostInit hook and finally the static
        /// AppInitComplete event, in that order.
        /// </summary>
        private void SetApplicationInitialized()
        {
            this._initTimer.Stop();
            UnityEngine.Debug.Log("Application Inizialized in " + this._initTimer.ElapsedMilliseconds + " ms");
            this._initialized = true;
            this.PostInitComponents();
            AppPostInit();
            RaiseAppInitComplete();
        }

        public void PostInitComponents()
        {
            if (PostInit != null)
            {

                // Each handler is invoked on its own, so an exception is logged with its target's
                // type and the remaining handlers still run.
                foreach (ApplicationEventHandler handler in PostInit.GetInvocationList())
                {
                    try
                    {
                        handler();
                    }
                    catch (Exception ex)
                    {
                        UnityEngine.Debug.LogError("error during post init of '" + handler.Target.GetType().ToString() + "': " + ex.Message + "\n" + ex.StackTrace);
                    }
                }

            }
        }

        /// <summary>
        /// Updates every component in creation order, logging any exception and moving on. Then it
        /// advances the sequence player of a running game by the frame time in whole milliseconds:
        /// a 0.0166 s frame gives 16 ms.
        /// </summary>
        public virtual void OnUpdate()
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnUpdate();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }

            if (this.GameContext != null)
            {
                this.GameContext.SequencePlayer.Update((int)(1000 * Time.deltaTime));
            }
        }

        /// <summary>
        /// A resolution change requested in an earlier frame is announced first, then components
        /// run their late updates, and any new request is applied last. Components are never
        /// notified in the same frame that Screen.SetResolution is called.
        /// </summary>
        public void OnLateUpdate()
        {
            RaiseResolutionChange();

            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnLateUpdate();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }

            SetNewResolution();

        }

        private void RaiseResolutionChange()
        {
            if (_raiseScreenResolutionChange)
            {
                Resolution oldResolution = _currentResolution;
                // Current and requested values both take the real screen size, looked up in
                // Screen.resolutions, so SetNewResolution sees no difference and does not resize
                // again.
                _currentResolution = _newResolution = GetResolution(Screen.width, Screen.height);
                RaiseScreenResolutionChange(oldResolution, _currentResolution);
                _raiseScreenResolutionChange = false;
            }
        }

        private void SetNewResolution()
        {
            if( !_currentResolution.Equals(_newResolution) )
            {
                // Keeps the current fullscreen mode; the notification is put off until the start
                // of the next OnLateUpdate.
                Screen.SetResolution(_newResolution.width, _newResolution.height, Screen.fullScreen);
                this._raiseScreenResolutionChange = true;

            }
        }

        /// <summary>
        /// Lets every component react to quitting, each in its own try so one failure does not stop
        /// the others.
        /// </summary>
        public virtual void OnQuit()
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnQuit();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Every Raise method below follows the same pattern: loop over all components in creation
        /// order, call the matching handler, and log any exception so the next component is still
        /// notified.
        /// </summary>
        private void RaiseGameContextChanged(GameContext oldContext, GameContext context, UnityGameControl oldControl, UnityGameControl control)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnGameContextChanged(oldContext, context, oldControl, control);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private void RaiseApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnApplicationStateChanged(oldState, newState);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private void RaiseScreenResolutionChange(Resolution oldResotion, Resolution newResolution)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnScreenResolutionChanged(oldResotion, newResolution);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Public, unlike the other Raise methods; the Config.ConfigChanged subscription made in
        /// RegisterComponentEvents also calls it.
        /// </summary>
        public void RaiseConfigChanged(Config.ConfigData oldConfig, Config.ConfigData newConfig)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnConfigChanged(oldConfig, newConfig);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private void RaiseSceneChangeRequested(SceneChangeRequest request, SceneChangeActions actions)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnSceneChangeRequested(request, actions);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        /// <summary>
        /// AsyncStopGame also calls this directly, with an empty request, when a game is stopped.
        /// </summary>
        private void RaiseSceneChange(SceneChangeRequest request)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnSceneChange(request);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private void RaiseSceneChanged(SceneChangeRequest request)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnSceneChanged(request);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private void RaiseSceneChangeComplete(SceneChangeRequest request, SceneChangeActions actions)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnSceneChangeComplete(request, actions);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private void RaiseShotChanged(Game.SceneObjects.SceneCamera newShot)
        {
            for (int i = 0; i < this._components.Count; i++)
            {
                try
                {
                    this._components[i].OnShotChanged(newShot);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }
        #endregion
        /// <summary>
        /// All coroutines here, including the nested yields in StartChapterAsync, StartGame and
        /// AsyncStopGame, start through the application script. The returned Coroutine can be
        /// yielded to wait for completion.
        /// </summary>
        public Coroutine RunAsync(IEnumerator operation)
        {
            return this._applicationScript.RunAsync(operation);
        }

        public string GetGameName()
        {
            return GAME_NAME;
        }

        public float GetGameVersion()
        {
            return GAME_VERSION;
        }

        /// <summary>
        /// Null when no episode is loaded.
        /// </summary>
        public string GetCurrentEpisodeName()
        {
            if (ChapterLoader.LoadedEpisode != null)
                return ChapterLoader.LoadedEpisode.Name;
            return null;
        }

        /// <summary>
        /// Null when no chapter is loaded; ChapterComplete uses this name to find the next chapter.
        /// </summary>
        public string GetCurrentChapterName()
        {
            if (ChapterLoader.LoadedChapter != null)
                return ChapterLoader.LoadedChapter.ChapterName;
            return null;
        }

        /// <summary>
        /// In the editor every chapter counts as available. Elsewhere it is false for an unknown
        /// episode, and otherwise the episode must list a chapter whose name matches exactly.
        /// </summary>
        public virtual bool IsChapterAvailable(string episodeName, string chapter)
        {
            if (Application.isEditor)
                return true;
            
            EpisodeInfo info = this.ChapterLoader.GetEpisodeInfo(episodeName);
            return info == null ? false : Array.Exists(info.Chapters, chapterInfo => chapterInfo.ChapterName == chapter);
        }

        /// <summary>
        /// Chooses either the loaded chapter's global loader or its chapter-specific loader; a
        /// chapter must be loaded.
        /// </summary>
        public AbstractAssetLoader GetFileLoader(bool global)
        {
            if(global)
                return ChapterLoader.LoadedChapter.GlobalLoader;
            else
                return ChapterLoader.LoadedChapter.ChapterLoader;
        }

        /// <summary>
        /// Searches the object and then its ancestors, returning the nearest T found, or null when
        /// even the root has none. Example: for a child whose parent holds T, the child's own
        /// lookup fails and the recursion returns the parent's component.
        /// </summary>
        public T FindComponent<T>(GameObject go) where T : MonoBehaviour
        {
            T component = go.GetComponent<T>();
            if (component != null)
            {
                return component;
            }

            if (go.transform.parent != null)
            {
                return FindComponent<T>(go.transform.parent.gameObject);
            }

            return null;
        }

    }
}
