/*
 * Runs an automated benchmark over a chosen episode: it loads chapters and scenes one after
 * another, waits five seconds after each load and, if the episode's data folder holds
 * memcheck.txt, appends one memory row per scene to a timestamped CSV file. The constructor builds
 * one menu option per episode, and picking one calls RunBenchmark, which starts the stopwatch and
 * one of two coroutines. Without loop.txt it walks every chapter's sorted scene list minus skipped
 * entries, then returns to the main menu; with loop.txt it cycles through a fixed scene list with
 * no exit from its loop. The menu is drawn while idle and live progress strings while running.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.SceneChange;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	public class BenchmarkMode : DebugMode
	{
		/// <summary>
		/// Menu of episodes shown while no benchmark runs; filled once in the constructor.
		/// </summary>
		OptionsCollection _options;


		/// <summary>
		/// Set by RunBenchmark and cleared only at the end of the sequential run; while true,
		/// PrintContent shows progress and further option clicks are ignored.
		/// </summary>
		bool		_isRunning = false;
		string		_chapterString;
		string		_sceneString;
		/// <summary>
		/// Newest-first log of finished loads, one "timestamp - scene" line each, prepended by
		/// StartChapter and StartScene.
		/// </summary>
		string		_completedScenes;


		/// <summary>
		/// Measures the whole run; Description formats it, so the header shows time since the last
		/// start.
		/// </summary>
		System.Diagnostics.Stopwatch _duration = new System.Diagnostics.Stopwatch();

		/// <summary>
		/// Status line that Wait temporarily overrides with a countdown.
		/// </summary>
		string		_workingString = "loading ...";

		/// <summary>
		/// Reused for every memory dump; cleared before each one.
		/// </summary>
		MemoryData	_data = new MemoryData ();

		public	BenchmarkMode		(DebugView view) : base (view)
		{
			this._options = new OptionsCollection ();
			foreach (EpisodeInfo episodeLocal in View.Application.ChapterLoader.Episodes) {
				// Each option runs the benchmark for the episode it was created with.
				this._options.AddOption (episodeLocal.Name, () => {
					RunBenchmark(episodeLocal);
				});
			}
		}

		public override string		Name { get { return "Benchmark"; }}
		public override string		Description {
			get {
				TimeSpan span = _duration.Elapsed;

				// Formats the stopwatch as hh:mm:ss:fff, e.g. 1 h 2 min 3.045 s gives
				// "01:02:03:045".
				return	span.Hours.ToString("00") + ":" +
						span.Minutes.ToString("00") + ":" +
						span.Seconds.ToString("00") + ":" +
						span.Milliseconds.ToString("000");
			}
		}

		public override void		PrintContent		()
		{
			if (_isRunning) {

				GUILayout.Label(_workingString);
				GUILayout.Label (" -- ");

				GUILayout.Label (_chapterString);
				GUILayout.Label (_sceneString);
				if (View.Application.SceneManager != null)
					GUILayout.Label("SceneManager: " + View.Application.SceneManager.CurrentStatus+ "");

				GUILayout.Label (" -- ");
				GUILayout.Label (_completedScenes);


			} else {
				_options.PrintContent();
			}
		}

		public override void		Update				()
		{
			_options.Update ();
		}

		private void	RunBenchmark		(EpisodeInfo episode)
		{
			// Guard keeps a second click from starting another coroutine while one is running.
			if (!_isRunning) {
				_isRunning = true;
				_duration.Reset ();
				_duration.Start ();

				// The presence of loop.txt alone chooses the mode; its contents are read later by
				// GetLoopChapter and GetLoopScenes.
				if (! HasLoopfile(episode.Name))
					View.StartCoroutine (AsyncRunBenchmark (episode));
				else
					View.StartCoroutine (AsyncRunBenchmarkLoop (episode));
			}
		}

		IEnumerator AsyncRunBenchmarkLoop (EpisodeInfo episode)
		{
			bool				hasMemCheck		= HasMemcheckFile (episode.Name);
			string				loopChapter		= GetLoopChapter(episode.Name);
			string[]			loopScenes		= GetLoopScenes (episode.Name);

			string				csvFilename		= GetCsvFilename ();

			AbstractGameApplication app	= this.View.Application;
			SceneManager			mgr	= this.View.Application.SceneManager;

			// These scene manager settings are applied before the first load so every change in
			// the run uses them.
			mgr.SendLogicEnter			=	false;
			mgr.ClearScenesBeforeChange	=	true;
			mgr.ShowBusyViewOnLoad		=	true;

			int i = 0;

			// init
			yield return StartChapter (episode.Name, loopChapter, loopScenes [i]);
			yield return Wait (5);
			if (hasMemCheck)
				AnalizeSceneMemory (mgr, loopScenes [i], csvFilename);
			i++;
			// The modulo wraps the index, e.g. with 3 scenes it goes 0, 1, 2, 0, 1 ...; a list
			// holding a single scene keeps reloading that scene.
			i %= loopScenes.Length;
			yield return StartScene (loopScenes [i]);

			// Never left; the cycle continues until the coroutine is stopped from outside.
			while (true) {

				yield return Wait (5);

				if (hasMemCheck)
					AnalizeSceneMemory (mgr, loopScenes [i], csvFilename);

				i++;
				i %= loopScenes.Length;
				yield return StartScene (loopScenes [i]);

			}

		}

		IEnumerator AsyncRunBenchmark(EpisodeInfo episode)
		{
			bool				hasMemCheck		= HasMemcheckFile (episode.Name);
			HashSet<string>		skipScenes		= GetSkipScenes (episode.Name);
			HashSet<string>		skipChapters	= GetSkipChapters (episode.Name);

			string				csvFilename		= GetCsvFilename ();

			AbstractGameApplication app	= this.View.Application;
			SceneManager			mgr	= this.View.Application.SceneManager;

			mgr.SendLogicEnter			=	false;
			mgr.ClearScenesBeforeChange	=	true;
			mgr.ShowBusyViewOnLoad		=	true;

			foreach (ChapterInfo info in episode.Chapters) {

				_chapterString = info.ChapterName + " [loading]";

				Debug.Log ("[Benchmark] chapter: " + info.ChapterName);
				// Chapter names are matched exactly against the lines of skip_chapter.txt.
				if (skipChapters.Contains (info.ChapterName)) {
					Debug.Log ("[Benchmakr] SKIP!");
					continue;
				}

				// Copied into a list so skipped names can be removed; the source array comes
				// sorted, so index 0 is the alphabetically first kept scene.
				var	availableScenes = new List<string> (GetAvailableScenes (episode.Name, info.ChapterName));
				foreach (string skip in skipScenes) {
					if (availableScenes.Remove (skip)) {
						Debug.Log ("[Benchmark] scene " + skip + " will be skiped");
					}
				}

				// Every chapter that isn't skipped must keep at least one scene, since index 0 is
				// read directly.
				Debug.Log ("[Benchmark] Chapter load and scene: " + availableScenes [0]);
				// The first scene is loaded together with the chapter; the remaining ones are
				// changed to one by one from index 1 below.
				yield return StartChapter (episode.Name, info.ChapterName, availableScenes [0]);

				yield return Wait (5);

				if(hasMemCheck)
					AnalizeSceneMemory(mgr, availableScenes[0], csvFilename);

				for (int i = 1; i < availableScenes.Count; i++) {
					Debug.Log ("[Benchmark] scene: " + availableScenes [i]);
					yield return StartScene (availableScenes [i]);

					yield return Wait (5);

					if (hasMemCheck)
						AnalizeSceneMemory (mgr, availableScenes [i], csvFilename);
				}

			}

			Debug.Log ("[Benchmark] Complete!");
			View.Application.StopGame(ApplicationState.MainMenu);

			_isRunning = false;
			_duration.Stop ();

		}

		IEnumerator	StartChapter	(string episode, string chapter, string scene)
		{
			_chapterString = chapter + " [loading]";
			_sceneString = scene + " [loading]";
			// Waits until the application's chapter load finishes before marking the strings as
			// loaded.
			yield return View.Application.StartChapterAsync(episode, chapter, null, scene, null);
			_chapterString = chapter;
			_sceneString = scene;
			_completedScenes = DateTime.Now.ToString() + " - " + scene + "\n" + _completedScenes;
		}

		IEnumerator	StartScene		(string scene)
		{
			_sceneString = scene + " [loading]";



			SceneChangeRequest	req = SceneChangeFactory.BuildBenchmarkSceneChange (scene);


			yield return View.Application.SceneManager.ChangeSceneAsync(req);
			_sceneString = scene;
			_completedScenes = DateTime.Now.ToString() + " - " + scene + "\n" + _completedScenes;
		}

		IEnumerator	Wait			(int seconds)
		{
			// Saved so the countdown doesn't permanently replace the status line.
			string	str = _workingString;

			// Counts down one second per step, showing "waiting 5" through "waiting 1".
			for (int i = seconds; i > 0; i--) {

				_workingString = "waiting " + i;
				yield return new WaitForSeconds (1);

			}

			_workingString = str;
		}


		#region Analizer

		void			AnalizeSceneMemory	(SceneManager mgr, string sceneName, string csvFilename)
		{
			Debug.Log ("[Benchmark] creating dump ...");

			StreamWriter	writer;
			// The header row is written only when the file is new, so repeated calls within one
			// run append data rows under a single header.
			if (!  File.Exists (csvFilename)) {
				writer	= File.CreateText (csvFilename);
				writer.Write ("scene;");
				writer.Write ("loadtime;");

				writer.Write ("mono used;");
				writer.Write ("mono total;");

				writer.Write ("scene total (cnt);");
				writer.Write ("scene total (MB);");

				// Three columns per memory type; GetNames and GetValues list the enum in the same
				// order, so the header lines up with the data loop below.
				foreach (string name in Enum.GetNames(typeof(MemoryDataType))) {
					writer.Write (name + " (cnt);" + name + " (MB); " + name + " (%);");
				}

				writer.WriteLine ();
			} else
				writer = File.AppendText (csvFilename);

			_data.Clear ();
			_data.DumpData (sceneName);

			writer.Write(sceneName + ";");

			writer.Write(mgr.LastLoadTime.Elapsed.ToString() + ";");

			writer.Write (GetMemString (UnityEngine.Profiler.GetMonoUsedSize ()) + ";");
			writer.Write (GetMemString (UnityEngine.Profiler.GetMonoHeapSize ()) + ";");

			writer.Write(_data.Total + ";");
			writer.Write (GetMemString(_data.TotalMem) + ";");

			foreach (MemoryDataType t in Enum.GetValues(typeof(MemoryDataType))) {
				if (_data.TypeCount.ContainsKey (t)) {
					writer.Write (_data.TypeCount [t] + ";");
					writer.Write (GetMemString (_data.TypeMemory [t]) + ";");
					writer.Write (_data.GetPercentString (t) + ";");
				} else
					writer.Write (";;;");
			}

			writer.WriteLine ();

			writer.Close ();

			Debug.Log ("[Benchmark] ... complete");
		}

		string GetMemString(long value)
		{
			// Converts bytes to megabytes with three decimals and a comma separator, e.g. 1572864
			// gives "1,500".
			string str = (value / (1024.0 * 1024.0)).ToString ("0.000");
			str = str.Replace ('.', ',');
			return	str;
		}

		HashSet<string>		GetSkipChapters	(string episode)
		{
			HashSet<string>		skip = new HashSet<string> ();

			string		fname = Path.Combine (View.Application.Config.GetEpisodeDataPath(episode), "skip_chapter.txt");
			if (File.Exists (fname)) {
				using (StreamReader reader = File.OpenText(fname)) {

					string	str = reader.ReadLine();
					// Reads to end of file, one chapter name per line; blank lines are added as
					// empty names too.
					while (str != null) {
						skip.Add (str);
						str = reader.ReadLine ();
					}


					reader.Close ();
				}
			}

			return	skip;
		}

		bool				HasMemcheckFile	(string episode)
		{
			string filename = Path.Combine(View.Application.Config.GetEpisodeDataPath(episode), "memcheck.txt");
			return	File.Exists (filename);
		}

		bool				HasLoopfile	(string episode)
		{
			string filename = Path.Combine(View.Application.Config.GetEpisodeDataPath(episode), "loop.txt");
			return	File.Exists (filename);
		}

		string				GetLoopChapter	(string episode)
		{
			// first line contains chapter
			string	filename = Path.Combine(View.Application.Config.GetEpisodeDataPath(episode), "loop.txt");

			StreamReader	reader = File.OpenText (filename);
			string	str = reader.ReadLine ();
			reader.Close ();

			return	str;
		}

		string[]			GetLoopScenes	(string episode)
		{
			// lines after the first
			string	filename = Path.Combine(View.Application.Config.GetEpisodeDataPath(episode), "loop.txt");

			StreamReader	reader = File.OpenText (filename);
			reader.ReadLine ();	// first line is chapter

			List<string>	scenes = new List<string> ();
			string	str = reader.ReadLine ();
			// Collects scene lines after the chapter line until the first empty line or end of
			// file.
			while (!  string.IsNullOrEmpty(str)) {
				scenes.Add (str);
				str = reader.ReadLine ();
			}

			reader.Close ();

			return	scenes.ToArray();
		}

		HashSet<string>		GetSkipScenes	(string episode)
		{
			HashSet<string>		skip = new HashSet<string> ();

			// Names that are always skipped; skip.txt in the episode folder can add more, one per
			// line.
			skip.Add ("scenes_start");
			skip.Add ("scenes_tender");
			skip.Add ("scenes_a00_intro");
			skip.Add ("scenes_a00_startintro");
			skip.Add ("scenes_a02_tunnel");
			skip.Add ("scenes_a03_brennender_zug");
			skip.Add ("scenes_a03_uebergang");
			skip.Add ("scenes_a06_kabine_baronin");
			skip.Add ("scenes_a07_kabine_ermittler_fotos");
			skip.Add ("scenes_a07_kabine_ermittler_schreibtisch");

			string		fname = Path.Combine (View.Application.Config.GetEpisodeDataPath(episode), "skip.txt");
			if (File.Exists (fname)) {
				using (StreamReader reader = File.OpenText(fname)) {

					string	str = reader.ReadLine();
					while (str != null) {
						skip.Add (str);
						str = reader.ReadLine ();
					}


					reader.Close ();
				}
			}

			return	skip;
		}

		string[]			GetAvailableScenes	(string episode, string chapter)
		{
			List<string>	scenes = new List<string>();

			string	currentChapter	= View.Application.Config.GetLogicChapterPath(episode, chapter);
			string	xmlFile			= Path.Combine(currentChapter, "scenes.xml");

			if (File.Exists (xmlFile)) {

				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// No resolver, so loading doesn't fetch external DTDs or entities.
				doc.XmlResolver = null;
				using (FileStream fs = File.OpenRead(xmlFile)) {
					doc.Load (fs);
					fs.Close ();
				}

				// Takes the id attribute of every asset element directly under the assetpool root.
				foreach (System.Xml.XmlElement element in doc.SelectNodes("assetpool/asset")) {
					scenes.Add (element.GetAttribute ("id"));
				}



				scenes.Sort ();
				return	scenes.ToArray();

			} else
				return new string[0];
		}

		string GetCsvFilename()
		{
			DateTime now = DateTime.Now;
			// Builds "year-month-day-hour-minute-second benchmark.csv", so each run started in a
			// different second writes its own file.
			string filename = now.Year.ToString("00") + "-" +
			                  now.Month.ToString("00") + "-" +
			                  now.Day.ToString("00") + "-" +
			                  now.Hour.ToString("00") + "-" +
			                  now.Minute.ToString("00") + "-" +
			                  now.Second.ToString ("00");
			
			filename += " benchmark.csv";
				
			return	Path.Combine (MemoryData.GetDumpPath (), filename);
		}

		#endregion
	}
}
