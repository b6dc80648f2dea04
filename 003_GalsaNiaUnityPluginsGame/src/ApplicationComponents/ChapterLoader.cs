/*
 * Loads game chapters for the application: the episode list is read once from a bundled XML
 * resource, and a coroutine later swaps Unity asset bundles, sets up state-chart data binding,
 * fills the shared asset pools and gathers what sequences need preloaded. LoadChapterAsync runs
 * through Application.RunAsync and reloads only the episode or chapter whose name changed. Pool
 * loading spreads its work over frames, using one shared stopwatch checked against the
 * application's per-frame load budget. Episode and chapter bundles are kept in separate lists so a
 * chapter can be released without dropping its episode.
 */
namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Xml;
	
	using UnityEngine;
	using Debug = UnityEngine.Debug;
	using TextAsset = UnityEngine.TextAsset;
	
	using GalsaNia.CSharpDataBinding;
	using GalsaNia.Game;
	using GalsaNia.Game.Core;
	using GalsaNia.Game.Core.Assets;
	using GalsaNia.Game.Core.Assets.Pools;
	using GalsaNia.Game.Core.Assets.Sequence;
	using GalsaNia.Game.Core.Assets.Sequence.Actions;
	using GalsaNia.Game.Core.Game;
	using GalsaNia.UnityPlugins.Game.Sequence;
	using GalsaNia.UnityPlugins.Game.Util;

	[RequireApplicationComponent(typeof(Config))]
	public class ChapterLoader : AbstractApplicationComponent
	{
		/// <summary>
		/// Stays null when the "episodes" resource cannot be loaded.
		/// </summary>
		public EpisodeInfo[] Episodes { get; protected set; }
		public ChapterLoaderResult LoadedChapter { get; private set; }
		public EpisodeInfo LoadedEpisode { get; private set; }

		#region private fields

		/// <summary>
		/// Shared by every LoadPoolAssets call, so the per-frame budget runs across pool
		/// boundaries; it is restarted in CreatePools and after each frame yield.
		/// </summary>
		private Stopwatch _frameTimer = new Stopwatch();
		private List<AssetBundle> loadedEpisodeBundles;
		private List<AssetBundle> loadedChapterBundles;
		/// <summary>
		/// Passed to loader.GetAsset while pools load; created at the start of CreatePools and
		/// released to null at its end.
		/// </summary>
		private XmlDocument loaderDoc;
		
		#endregion

		public ChapterLoader(AbstractGameApplication application)
			: base(application)
		{
			this.loadedEpisodeBundles = new List<AssetBundle>();
			this.loadedChapterBundles = new List<AssetBundle>();
			LoadEpisodesInfo();
		}

		/// <summary>
		/// Each episode element under the root episodes element becomes an EpisodeInfo, and its
		/// status is updated against the running application before it is stored.
		/// </summary>
		protected virtual void LoadEpisodesInfo()
		{
			TextAsset text = Resources.Load("episodes", typeof(TextAsset)) as TextAsset;
			if (text != null)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(text.text);
				
				List<EpisodeInfo> res = new List<EpisodeInfo>();
				foreach( XmlElement node in doc.SelectNodes("episodes/episode") )
				{
					EpisodeInfo episode = new EpisodeInfo();
					episode.FromXml(node);
					episode.UpdateStatus(this.Application);
					res.Add(episode);
				}
				Episodes = res.ToArray();
			}
		}

		public EpisodeInfo GetEpisodeInfo(string name)
		{
			// Exact, case-sensitive name match; returns null when no episode matches.
			return Array.Find(Episodes, episode => episode.Name == name);
		}

		#region loading helper functions

		public IEnumerator LoadChapterAsync(string episode, string chapter)
		{
			// Every load starts with a one-second wait before any unloading happens.
			yield return Application.RunAsync(CoroutineHelper.WaitForMiliseconds(1000));
			
			Debug.Log("LoadChapterAsync('"+ episode +"', '"+ chapter +"')");
			
			// The chapter is unloaded before the episode, so chapter pools and bundles are
			// released before the episode bundles.
			if (this.LoadedEpisode == null || this.LoadedEpisode.Name != episode)
			{
				// unload old stuff if any
				UnloadChapter();
				UnloadEpisode();
				
				// load new stuff
				LoadEpisodeBundles(episode);
				LoadedEpisode = GetEpisodeInfo(episode);
			}
			
			
			
			// After an episode switch LoadedChapter is already null, so the chapter is rebuilt
			// even when its name is unchanged, e.g. moving from ("A","intro") to ("B","intro").
			if (this.LoadedChapter == null || this.LoadedChapter.ChapterName != chapter)
			{
				// unload old stuff if any
				UnloadChapter();
				
				// load new stuff
				LoadChapterBundles(episode, chapter);
				// The result object is created here and filled in step by step through the rest of
				// this block.
				LoadedChapter = new ChapterLoaderResult(chapter);
				
				// create loader for chapter and global assets
				string chapterPath = Application.Config.GetLogicChapterPath(episode, chapter);
				// The "common" folder of the episode serves as the global asset source; its assets
				// are loaded with global set to true.
				string globalPath = Application.Config.GetLogicChapterPath(episode, "common");
				LoadedChapter.ChapterLoader = new UnityFileAssetLoader(chapterPath);
				LoadedChapter.GlobalLoader = new UnityFileAssetLoader(globalPath);
				
				ExportedFunctions functions = new ExportedFunctions(Application);
				
				// create databinding
				BindingFactory bindingFactory = new BindingFactory();
				UnityCSharpBinding dataBinding = new UnityCSharpBinding(functions);
				dataBinding.SetProject(chapter);
				// The data model and binding factory are set on the state-chart pool before
				// CreatePools builds state charts from the chapter's statecharts XML.
				GalsaNia.StateChart.Engine.StateChartPool.SetDefaultDataModel(dataBinding);
				GalsaNia.StateChart.Engine.StateChartPool.DataBindingFactory = bindingFactory;

				LoadedChapter.ExportedFunctions = functions;
				LoadedChapter.DataBinding = dataBinding;
				// The default game state is built from the chapter's gamestate XML through the new
				// binding; the notebook XML is kept as a raw document.
				LoadedChapter.DefaultGameState = GameState.Create( LoadedChapter.ChapterLoader.GetAsset("", "gamestate", "xml"), dataBinding );
				LoadedChapter.DefaultQuestState = LoadedChapter.ChapterLoader.GetAsset("", "notebook", "xml");

				// create pools
				yield return Application.RunAsync( CreatePools(LoadedChapter.ChapterLoader, LoadedChapter.GlobalLoader, bindingFactory) );
				
				// PoolManager.Instance is the same singleton that CreatePools filled.
				LoadedChapter.Pools = PoolManager.Instance;
				
				// collecting preload animations
				Dictionary<string, HashSet<string>> preloadAnimations;
				Dictionary<string, HashSet<string>> preloadVisualStates;
				CollectPreloadAnimations( LoadedChapter.Pools.GetPool<ActionSequencePool>() , out preloadAnimations , out preloadVisualStates );
				LoadedChapter.PreloadAnimations  = preloadAnimations;
				LoadedChapter.PreloadVisualStates = preloadVisualStates;
				
				Debug.Log("Async Chapter load complete ...");
			}
		}
		/// <summary>
		/// Unload(true) also unloads the objects already loaded from each bundle.
		/// </summary>
		private void UnloadEpisode()
		{
			Debug.Log("unloading Episode bundles: "+ loadedEpisodeBundles.Count);
			loadedEpisodeBundles.ForEach( bundle => bundle.Unload(true) );
			loadedEpisodeBundles.Clear();
		}
		/// <summary>
		/// With no chapter loaded it skips the pool unload and only releases chapter bundles, so it
		/// can be called before anything was loaded.
		/// </summary>
		public void UnloadChapter()
		{
			Debug.Log("unloading chapter");
			if (LoadedChapter != null)
			{
				LoadedChapter.Pools.Unload();
				LoadedChapter = null;
				// The optional forced collection runs after the chapter reference is dropped, so
				// its pooled data can be reclaimed at once.
				if (Application.ForceGarbageCollector)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			}
			
			Debug.Log("unloading chapter bundles: "+ loadedChapterBundles.Count);
			loadedChapterBundles.ForEach( bundle => bundle.Unload(true) );
			loadedChapterBundles.Clear();
		}
		private void LoadEpisodeBundles(string episode)
		{
			string path = Application.Config.GetEpisodeDataPath(episode);
			
			LoadBundles(path, ref loadedEpisodeBundles);
			Debug.Log("loaded "+ loadedEpisodeBundles.Count +" episode bundles from '"+ path +"'");
		}
		private void LoadChapterBundles(string episode, string chapter)
		{
			string path = Application.Config.GetDataChapterPath(episode, chapter);

			LoadBundles(path, ref loadedChapterBundles);
			Debug.Log("loaded "+ loadedChapterBundles.Count +" chapter bundles from '"+ path +"'");
		}
		/// <summary>
		/// A missing directory adds nothing; only top-level *.data files are opened, a bundle that
		/// comes back null is skipped, and each kept bundle is named after its full file path.
		/// </summary>
		private void LoadBundles(string path, ref List<AssetBundle> target)
		{
			if (!Directory.Exists(path)) return;
			
			DirectoryInfo dir = new DirectoryInfo(path);
			foreach ( FileInfo file in dir.GetFiles("*.data", SearchOption.TopDirectoryOnly) )
			{
				AssetBundle bundle = AssetBundle.CreateFromFile(file.FullName);
				if (bundle != null)
				{
					bundle.name = file.FullName;
					target.Add(bundle);
				}
			}
		}
		#endregion
		
		
		#region data initialisation
		
		/// <summary>
		/// Registers ten pools on the singleton, loads state charts, then loads each pool from the
		/// chapter folder first and the global folder second, yielding a frame and optionally
		/// collecting garbage between pools.
		/// </summary>
		private IEnumerator CreatePools(UnityFileAssetLoader chapterLoader, UnityFileAssetLoader globalLoader, BindingFactory bindingFactory)
		{
			this.loaderDoc = new XmlDocument();
			
			PoolManager pools = PoolManager.Instance;
			UnitySequenceActionFactory factory = new UnitySequenceActionFactory(this.Application);
			factory.Initialize(bindingFactory);
			
			// The visualisation callbacks passed to these pools are the methods at the end of the
			// class.
			pools.AddPool( new ItemPool("items", CreateVisualisation, SerializeVisualisation, ""), null );
			pools.AddPool( new ScenePool("scenes", CreateVisualisation, SerializeVisualisation), null );
			pools.AddPool( new LocationPool("positions"), null );
			pools.AddPool( new CharacterPool("characters", CreateVisualisation, SerializeVisualisation, ""), null );
			pools.AddPool( new TextPool("texts",""), null );
			pools.AddPool( new SpokenTextPool("spokentexts",""), null );
			pools.AddPool( new ActionSequencePool("sequences", factory, bindingFactory, null), null );
			pools.AddPool( new TopicPool("topics"), null );
			pools.AddPool( new TaskPool("tasks"), null );
			pools.AddPool( new MinigamePool("minigames", CreateVisualisation, SerializeVisualisation), null );
			
			Stopwatch overallStopWatch = new Stopwatch();
			Stopwatch poolStopWatch = new Stopwatch();
			
			overallStopWatch.Start();
			
			// load statecharts
			Debug.Log("loading statecharts ...");
			GalsaNia.StateChart.Engine.StateChartPool.CreatePoolFromDoc( chapterLoader.GetAsset("", "statecharts", "xml") );
			Debug.Log("done. Loaded "+ GalsaNia.StateChart.Engine.StateChartPool.GetNumInstances() +" statechtarts!");

			// Started once here and not restarted per pool, so time spent on one pool counts
			// toward the next pool's first frame.
			_frameTimer.Reset();
			_frameTimer.Start();
			
			// load pools
			foreach (BaseAssetPool pool in pools.GetPools() )
			{
				Debug.Log("loading '"+ pool.Name +"' ...");
				// Both figures are in KB by integer division, e.g. 5,242,880 bytes shows as 5120.
				Debug.Log("memory: "+ Profiler.GetMonoUsedSize()  / 1024 +" / "+ Profiler.GetMonoHeapSize() / 1024 );
				
				poolStopWatch.Reset();
				poolStopWatch.Start();
				
				yield return Application.RunAsync( LoadPoolAssets(pool, chapterLoader, false) );
				yield return Application.RunAsync( LoadPoolAssets(pool, globalLoader, true) );
					
				poolStopWatch.Stop();
				
				Debug.Log("loaded '"+ pool.Name +"' with "+ pool.GetAssets().Length +" Assets in "+ poolStopWatch.ElapsedMilliseconds +" ms!");
				Debug.Log("memory: "+ Profiler.GetMonoUsedSize()  / 1024 +" / "+ Profiler.GetMonoHeapSize() / 1024 );
				
				yield return new WaitForEndOfFrame();

				if (Application.ForceGarbageCollector)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			}
			
			loaderDoc = null;
			
			if (Application.ForceGarbageCollector)
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			
			overallStopWatch.Stop();
			_frameTimer.Stop();
			Debug.Log("Pool Loading complete in "+ overallStopWatch.ElapsedMilliseconds +" ms" );
		}
		
		/// <summary>
		/// A CSV file named after the pool wins when it exists and FromCsv returns true; otherwise
		/// the asset elements of a single XML file are loaded, or, if that file is missing, each
		/// document from GetAssets. Before each asset, if the shared timer is past
		/// FrameLoadDuration, it waits for the end of the frame and restarts the timer; with a 30
		/// ms budget, the asset after 31 ms of work is deferred to the next frame.
		/// </summary>
		private IEnumerator LoadPoolAssets(BaseAssetPool pool, UnityFileAssetLoader loader, bool global)
		{
			TextReader csvReader = loader.GetTextAsset("", pool.Name, "csv");
			if (csvReader != null && pool.FromCsv(csvReader, global))
			{
				yield break;
			}

			XmlDocument doc = loader.GetAsset("", pool.Name, "xml", loaderDoc);
			// In the editor the sequences pool always takes the multifile path, even when a single
			// XML file exists.
			if (doc != null && !(UnityEngine.Application.isEditor && (pool is ActionSequencePool)))
			{
				// load single file
				foreach( XmlElement assetXml in doc.SelectNodes("//asset") )
				{
					if (_frameTimer.ElapsedMilliseconds > Application.FrameLoadDuration)
					{
						yield return new WaitForEndOfFrame();
						
						_frameTimer.Reset();
						_frameTimer.Start();
					}
					
					pool.FromXml( assetXml, loader, global );
				}
			}
			else
			{
				// load multifile
				foreach( XmlDocument xml in loader.GetAssets( pool.Name ) )
				{
					if (_frameTimer.ElapsedMilliseconds > Application.FrameLoadDuration)
					{
						yield return new WaitForEndOfFrame();
						
						_frameTimer.Reset();
						_frameTimer.Start();
					}
					
					pool.FromXml( xml.SelectSingleNode("//asset"), loader, global );
				}
			}
		}
		
		/// <summary>
		/// Walks every sequence's initial and preload actions and builds two maps from scene-object
		/// id to a set of names: animations for IAnimationUser actions, visual states for
		/// IVisualStateUser actions. An action implementing both interfaces counts in both maps.
		/// Repeats collapse, e.g. two actions playing "idle" on object "x" yield animations["x"] =
		/// {"idle"}.
		/// </summary>
		private void CollectPreloadAnimations(ActionSequencePool sequencePool, out Dictionary<string, HashSet<string>> animations, out Dictionary<string, HashSet<string>> visualStates)
		{
			animations = new Dictionary<string, HashSet<string>>();
			visualStates = new Dictionary<string, HashSet<string>>();
			
			foreach( ActionSequence seq in sequencePool.GetTypedAssets() )
			{
				List<SeqAction> actions = new List<SeqAction>();
				actions.AddRange(seq.GetInitialActions());
				actions.AddRange(seq.GetPreloadActions());

				foreach( SeqAction action in actions )
				{
					// collect animations
					IAnimationUser animUser = action as IAnimationUser;
					if (animUser != null)
					{
						string id = animUser.GetSceneObjectId();
						string anim = animUser.GetAnimation();
						
						if (!animations.ContainsKey(id)) animations.Add(id, new HashSet<string>());
						if (!animations[id].Contains(anim))
						{
							animations[id].Add(anim);
						}
					}
					// collect visualStates
					IVisualStateUser stateUser = action as IVisualStateUser;
					if (stateUser != null)
					{
						string id = stateUser.GetSceneObjectId();
						string state = stateUser.GetVisualState();
						
						if (!visualStates.ContainsKey(id)) visualStates.Add(id, new HashSet<string>());
						if (!visualStates[id].Contains(state))
							visualStates[id].Add(state);
					}
				}
			}
		}

		/// <summary>
		/// Returns null for every node.
		/// </summary>
		private Visualisation CreateVisualisation(XmlNode visNode)
		{
			return null;
		}

		/// <summary>
		/// Writes nothing to the given element.
		/// </summary>
		private void SerializeVisualisation(Visualisation visualisation, XmlElement vis)
		{
		}
		
		#endregion
	}
}
