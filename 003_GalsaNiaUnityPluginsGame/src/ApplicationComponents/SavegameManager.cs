/*
 * Keeps the list of savegames found in the savegame folder, writes manual, quick and automatic
 * saves of the running game state, and loads a chosen save back by starting its chapter. Init must
 * run first, because it resolves and creates the folder, starts the autosave coroutine and fills
 * the list. Every save goes through the protected SaveGame. It fills an item from the application,
 * adds play time from the stopwatch to the save it continues, writes the item through the
 * overridable SaveItem, stores a screenshot beside it and raises SavegameContentChanged.
 * Screenshot textures handed out are tracked until UnloadScreenShots releases them.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using GalsaNia.UnityPlugins.Game.Savegame;
using GalsaNia.UnityPlugins.Game.GameApplications;
using GalsaNia.StateChart.Engine;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
	[RequireApplicationComponent(typeof(Config))]
	public class SavegameManager : AbstractApplicationComponent
	{
		public const string FILE_SAVEGAME_EXTENTION = "ksg";
		public const string FILE_IMAGE_EXTENTION = "png";
		
		public const float AUTOSAVE_DURATION = 120;
		
		/// <summary>
		/// Fired when the game is saved.
		/// </summary>
		public event Action OnGameSaved = null;
		
		public delegate void SavegameContentChangedHandler();
		
		/// <summary>
		/// Invoked when one or more savegames are added or deleted.
		/// </summary>
		public event SavegameContentChangedHandler SavegameContentChanged;
		
		/// <summary>
		/// Folder path taken from Config in Init; local savegame files and their PNG screenshots
		/// are stored side by side here.
		/// </summary>
		private string _savegameFolder;
				
		/// <summary>
		/// Shared with subclasses, which may rebuild it from another store; it is re-sorted with
		/// the items' own ordering after every change.
		/// </summary>
		protected List<AbstractSavegameItem> _savegameList;

		/// <summary>
		/// Set when an autosave is asked for while saving is blocked; AutosaveLoop keeps checking
		/// it and performs the save once CanSave allows it.
		/// </summary>
		protected bool _isAutosavePending = false;
		
		/// <summary>
		/// Measures only the play time since the last save, load or return to the main menu; totals
		/// add the TimePlayed of _currentSaveGame.
		/// </summary>
		protected Stopwatch _timePlayed = new Stopwatch();
		
		/// <summary>
		/// The save last written or loaded, whose TimePlayed is the base for totals; it is cleared
		/// on the main menu so a new game starts from zero.
		/// </summary>
		protected AbstractSavegameItem _currentSaveGame = null;
		
		public SavegameManager(AbstractGameApplication application) : base(application)
		{
		}
		
		public override void Init()
		{
			_savegameFolder = Application.Config.GetSavegameFolder();
			
			if (!Directory.Exists(_savegameFolder))
				Directory.CreateDirectory(_savegameFolder);
				
			// The coroutine does nothing until _isAutosavePending is set, so starting it before
			// the list is built has no effect on the list.
			Application.RunAsync(AutosaveLoop());
				
			_savegameList = new List<AbstractSavegameItem>();
			
			UpdateSavegameList();
			
			base.Init();
		}
		
		public override void OnApplicationStateChanged (ApplicationState oldState, ApplicationState newState)
		{
			// Play time runs only in the Ingame state, so time spent in the ingame menu or
			// elsewhere is not counted.
			if (newState == ApplicationState.Ingame)
				_timePlayed.Start();
			else
				_timePlayed.Stop();
			
			if (newState == ApplicationState.MainMenu)
			{
				_timePlayed.Reset();
				_currentSaveGame = null;
			}
			
		}
		
		public void SaveQuicksave()
		{
			if(CanSave())
				SaveGame(GetValidFilename(), AbstractSavegameItem.SavegameType.Quicksave);
		}
		
		/// <summary>
		/// Always targets the single "_autosave" file, so each autosave overwrites the previous one
		/// instead of adding a numbered file.
		/// </summary>
		public virtual void SaveAutosave()
		{
			if (CanSave())
				SaveGame(Path.Combine(_savegameFolder, "_autosave." + FILE_SAVEGAME_EXTENTION), AbstractSavegameItem.SavegameType.Autosave);
			else
				_isAutosavePending = true;
		}
		
		public virtual void SaveGame()
		{
			SaveGame(GetValidFilename(), AbstractSavegameItem.SavegameType.Default);
		}
		
		/// <summary>
		/// Rewrites an existing save under its own file name and type, so SaveGame finds and
		/// updates that list entry in place.
		/// </summary>
		public virtual void SaveGame(AbstractSavegameItem savegame)
		{
			SaveGame(savegame.Filename, savegame.Type);	
		}
		
		
		protected void SaveGame(string filename, AbstractSavegameItem.SavegameType type = AbstractSavegameItem.SavegameType.Default)
		{
			if (!CanSave())
				return;
			
			// Reusing the list entry with the same file name updates that item instead of adding a
			// duplicate for the same file.
			AbstractSavegameItem item = _savegameList.Find(savegame => savegame.Filename == filename);
			if (item == null)
				item = new XmlSavegameItem();
				
			item.Version = Application.GetGameVersion();
			item.Name = (type == AbstractSavegameItem.SavegameType.Autosave) ? "Autosave" : Application.ResourceManager.GetLocalizedChapterName(Application.GetCurrentChapterName());
			item.Type = type;
			item.Episode = Application.GetCurrentEpisodeName();
			item.Chapter = Application.GetCurrentChapterName();
			item.Filename = filename;
			item.Gamestate = Context.CopyGameState().DocumentElement;
			
			// For example, a save loaded with 30 minutes of play time plus 10 minutes on the
			// stopwatch is stored as 40 minutes.
			if (_currentSaveGame == null)
				item.TimePlayed = _timePlayed.Elapsed;
			else
				item.TimePlayed = _currentSaveGame.TimePlayed + _timePlayed.Elapsed;
		
			item.CreationDateTime = DateTime.Now;
			
			// Resetting the stopwatch makes the next save count only from this one; it is
			// restarted only if it was running, so saving from the ingame menu leaves it stopped.
			bool wasRunning = _timePlayed.IsRunning;
			_timePlayed.Reset();
			if (wasRunning)
				_timePlayed.Start();
			
			_currentSaveGame = item;
			
			
			SaveItem(item);
			
			// Default saves store a screenshot at once, quicksaves first take a camera shot and
			// store it in the callback, and autosaves get no screenshot.
			if (item.Type == AbstractSavegameItem.SavegameType.Default)
				Application.ResourceManager.SaveScreenShot(item);
			else if (item.Type == AbstractSavegameItem.SavegameType.Quicksave)
				Application.CameraManager.ScreenShot((RenderTexture texture) => { Application.ResourceManager.SaveScreenShot(item); });
			
			
				
			Debug.Log(string.Format("[{0}] game save in {1}", GetType().Name, item.Filename));
			
			// The item may have been reused from the list, so it is only added when new.
			if(!_savegameList.Contains(item))
				_savegameList.Add(item);
		
			_savegameList.Sort();
			
			RaiseSavegameContentChanged();
			
		}
		
		protected virtual void SaveItem(AbstractSavegameItem item)
		{
			item.Save();
		}
		
		
		/// <summary>
		/// Reads the PNG with the savegame's name and the image extension, or falls back to a
		/// bundled picture, and records which kind it returned so UnloadScreenShots can release it
		/// the matching way.
		/// </summary>
		public virtual Texture2D LoadScreenShot(AbstractSavegameItem savegame)
		{
			string filename = Path.ChangeExtension(savegame.Filename, FILE_IMAGE_EXTENTION);
				
			// The 4x4 size is only an initial size; LoadImage replaces it with the dimensions of
			// the PNG data.
			Texture2D t2d = new Texture2D(4, 4, TextureFormat.RGB24, false);
			
			if (File.Exists(filename))
			{
				FileStream fs = File.Open(filename, FileMode.Open);
				
				byte[] bytes = new byte[fs.Length];
				fs.Read(bytes, 0, bytes.Length);
				fs.Close();
					
				t2d.LoadImage(bytes);
				AddLoadedTexture(TextureType.File, t2d);
			}
			else
			{
				t2d = GetDefaultScreenshot(savegame);
				AddLoadedTexture(TextureType.Resouce, t2d);
				
			}
			
			return t2d;
		}
		
		enum TextureType
		{
			Resouce, File
		}
		
		/// <summary>
		/// Textures handed out by LoadScreenShot, grouped by origin, because file textures and
		/// resource textures are released differently.
		/// </summary>
		Dictionary<TextureType, List<Texture>> _loadedTexture = new Dictionary<TextureType, List<Texture>>();
		
		void AddLoadedTexture(TextureType type, Texture2D t2d)
		{
			if (!_loadedTexture.ContainsKey(type))
				_loadedTexture.Add(type, new List<Texture>());
			
			_loadedTexture[type].Add(t2d);
		}
		
		/// <summary>
		/// Destroys textures built from files, unloads those loaded from Resources, then clears the
		/// record so a second call releases nothing twice.
		/// </summary>
		public void UnloadScreenShots()
		{
			if (_loadedTexture.ContainsKey(TextureType.File))
			{
				foreach (var t2d in _loadedTexture[TextureType.File])
				{
					Texture tex = t2d;
					GameObject.DestroyImmediate(tex);
				}	
			}
			
			
			if (_loadedTexture.ContainsKey(TextureType.Resouce))
			{
				foreach (var t2d in _loadedTexture[TextureType.Resouce])
				{
					Texture tex = t2d;
					Resources.UnloadAsset(tex);
				}
				
			}
			
			
			_loadedTexture.Clear();
		}
		
		
		/// <summary>
		/// Maps the number after the first underscore in the chapter name to a bundled picture. For
		/// example, a chapter number of 7 is below 9, so it gives episode "02" and loads
		/// "savescreen02". It returns null when that part is not a number.
		/// </summary>
		protected Texture2D GetDefaultScreenshot(AbstractSavegameItem savegame)
		{
			Texture2D t2d = null;
			
			int chapter = -1;
			string episode = null;
			if(int.TryParse(savegame.Chapter.Split('_')[1], out chapter))
			{
				if (chapter < 4)
					episode = "01";
				else if ( chapter < 9 )
					episode = "02";
				else if ( chapter < 12 )
					episode = "03";
				else if ( chapter < 14 )
					episode = "04";
				else if ( chapter < 19 )
					episode = "05";
				else
					episode = "06";
					
				t2d = Resources.Load("textures/gui/menu/savegame/savescreen" + episode) as Texture2D;
			}

			
			return t2d;
		}
		
		/// <summary>
		/// FileMode.Create overwrites an earlier screenshot of the same save; OnGameSaved is raised
		/// only after the image is written.
		/// </summary>
		public virtual void SaveScreenShot(AbstractSavegameItem savegame, Texture2D shot)
		{
			byte[] pngData = shot.EncodeToPNG();
			
			string filename = Path.ChangeExtension(savegame.Filename, FILE_IMAGE_EXTENTION);
			
			FileStream fs = File.Open(filename, FileMode.Create);
			
			fs.Write(pngData, 0, pngData.Length);
			fs.Close();
			if (OnGameSaved != null)
				OnGameSaved();
		}
		
		/// <summary>
		/// Resetting the stopwatch and setting _currentSaveGame makes play time continue from the
		/// stored total; the chapter is started with a game state rebuilt from the saved XML.
		/// </summary>
		public virtual void LoadGame(AbstractSavegameItem item)
		{
			Debug.Log("loading savegame: " + item.Name);
			
			_timePlayed.Reset();
			
			_currentSaveGame = item;
			
			Application.StartChapter(item.Episode, item.Chapter, GameState.Create(item.Gamestate, null));
		}
		
		public virtual AbstractSavegameItem[] GetSavegameList()
		{		
			return _savegameList.ToArray();
		}
		
		/// <summary>
		/// Rebuilds the list from the .ksg files directly in the folder. Outside the editor, a save
		/// is listed only when its chapter is available. A file that fails to load or parse is
		/// logged and skipped, so one damaged file does not empty the list.
		/// </summary>
		protected virtual void UpdateSavegameList()
		{
			DirectoryInfo dirInfo = new DirectoryInfo(_savegameFolder);
			        
			var fileInfoArray = dirInfo.GetFiles(string.Format("*.{0}", FILE_SAVEGAME_EXTENTION), SearchOption.TopDirectoryOnly);
	
			_savegameList.Clear();
			
			foreach (var fileInfo in fileInfoArray)
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(fileInfo.FullName);
	
					var saveGame = new XmlSavegameItem(doc, fileInfo.FullName);
					
					if (UnityEngine.Application.isEditor)
						_savegameList.Add(saveGame);
					else if ( Application.IsChapterAvailable(saveGame.Episode, saveGame.Chapter) )
					{
						_savegameList.Add(saveGame);
					}
					
				}
				catch (Exception e)
				{
					Debug.Log(string.Format("error loading savegame {0}: {1}", fileInfo.Name, e.Message));
				}
	
			}
			
			_savegameList.Sort();
			
		}
		
		
		
		/// <summary>
		/// Returns the full path of the first unused number: if "name-1" and "name-2" exist, it
		/// tries 1, 2 and 3 and returns the path for "name-3".
		/// </summary>
		protected virtual string GetValidFilename()
		{
			int num = 0;
			
			string name;
			do
			{
				num++;
				name = string.Format("{0}-{1}.{2}", Application.GetGameName(), num.ToString(), FILE_SAVEGAME_EXTENTION);
				
			} while (File.Exists(Path.Combine(_savegameFolder, name)));
			return Path.Combine(_savegameFolder, name);
		}
		
		protected bool CanSave()
		{
			
			// Saving needs a context, GUI interaction not blocked by Control, and the game running
			// or its ingame menu open.
			return Context != null 
				&& Control.MayInteract( BlockOperations.Gui )
				&& (Application.ApplicationState == ApplicationState.Ingame 
				    || Application.ApplicationState == ApplicationState.IngameMenu);
		}
		
		/// <summary>
		/// Runs for the whole application lifetime and checks once per frame, after rendering,
		/// whether a postponed autosave can now be done.
		/// </summary>
		protected IEnumerator AutosaveLoop()
		{
			Debug.Log("started the autosave loop!");
			
			while(true)
			{
				yield return new WaitForEndOfFrame();
				
				if (_isAutosavePending && CanSave())
				{
					SaveAutosave();
					_isAutosavePending = false;
				}
				
			}
			
		} 
		
		/// <summary>
		/// Total play time of the current session, counted the same way SaveGame computes
		/// TimePlayed.
		/// </summary>
		public TimeSpan CurrentTimePlayed
		{
			get
			{
				if (_currentSaveGame != null)
					return _currentSaveGame.TimePlayed + _timePlayed.Elapsed;
				else
					return _timePlayed.Elapsed;
			}
		}
		
		/// <summary>
		/// True while the stopwatch shows no time, as right after a save or load reset it or before
		/// play time has started.
		/// </summary>
		public bool IsJustSave()
		{
			return _timePlayed.Elapsed.Ticks == 0;	
		}
		
		public bool HasAutosave()
		{
			return _savegameList.Exists(sg => sg.Type == AbstractSavegameItem.SavegameType.Autosave);
		}
		
		protected void RaiseSavegameContentChanged()
		{
			if (SavegameContentChanged != null) 
				SavegameContentChanged();
		}
	}
}
