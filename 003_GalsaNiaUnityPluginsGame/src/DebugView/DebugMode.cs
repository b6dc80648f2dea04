/*
 * Abstract base for the modes of the debug view: each mode keeps the view it was built with,
 * supplies a name, description, per-frame update and GUI drawing, and may react to components and
 * scene changes through empty virtual hooks. It also offers shared GUI helpers, namely a
 * save-and-restore pair for the GUI background color, a lazily built translucent background style,
 * label style creation, and a timestamped log file path chosen per platform.
 */
using System;
using System.IO;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.SceneChange;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	public abstract class DebugMode
	{
		private DebugView _view;

		#region gui hack

		/// <summary>
		/// Original GUI background color, held only between SetGuiBackgroundColor and
		/// RestoreGuiBackgroundColor.
		/// </summary>
		private Color? color;

		#endregion

		#region hacky background
		Texture2D		_bgTexture;
		GUIStyle		_bgStyle;
		#endregion

		#region abstracts

		public abstract string	Name { get; }
		public abstract string	Description { get; }

		public abstract void	Update();
		public abstract void	PrintContent();
		#endregion

		protected	DebugView	View { get { return _view; } }

		public DebugMode	(DebugView view)
		{
			this._view = view;
		}

		public virtual void	SetComponent	(AbstractApplicationComponent component) {}

		public virtual void	OnSceneChange	(SceneChangeRequest request) {}
		public virtual void	OnSceneChanged	(SceneChangeRequest request) {}

		#region gui helper
		protected void	SetGuiBackgroundColor	(Color c)
		{
			// Only the first call saves the color, so several sets in a row still restore the
			// color from before the first one.
			if (!color.HasValue)
				color = UnityEngine.GUI.backgroundColor;

			UnityEngine.GUI.backgroundColor = c;
		}

		protected void	RestoreGuiBackgroundColor	()
		{
			if (color.HasValue) {
				UnityEngine.GUI.backgroundColor	= color.Value;
				// Cleared so the next set saves the then-current color again.
				color = null;
			}
		}


		protected	GUIStyle	GetBackgroundStyle	()
		{
			// Texture and style are built on first use and cached, so every call returns the same
			// half-transparent gray style.
			if (_bgTexture == null) {
				_bgTexture = new Texture2D (1, 1);
				_bgTexture.SetPixel (0, 0, new Color (.5f, .5f, .5f, .5f));
				_bgTexture.Apply ();
			}

			if (_bgStyle == null) {
				_bgStyle = new GUIStyle ();
				_bgStyle.normal.background = this._bgTexture;
			}

			return this._bgStyle;
		}

		protected enum FontColor {
			Normal,
			Black,
			Yellow,
			Red
		}

		protected GUIStyle	CreateFontStyle	(int fontSize, FontStyle style = FontStyle.Normal, FontColor color = FontColor.Normal, TextAnchor alignment = TextAnchor.MiddleLeft)
		{
			GUIStyle	myLabelStyle = new GUIStyle ();
			myLabelStyle.fontSize = fontSize;
			myLabelStyle.fontStyle = style;
			myLabelStyle.alignment = alignment;

			switch (color) {
			case FontColor.Black:	myLabelStyle.normal.textColor = Color.black; break;
			case FontColor.Yellow:	myLabelStyle.normal.textColor = Color.yellow; break;
			case FontColor.Red:		myLabelStyle.normal.textColor = Color.red; break;
			// FontColor.Normal falls to the default branch and gives white text.
			default:				myLabelStyle.normal.textColor = Color.white; break;
			}

			return myLabelStyle;
		}
		#endregion

		protected	string	GetUniqueLogFile	(string postfix, string extension = "log")
		{
			string	path = "";

			// problems with FileIO-Path and Unity API
			// 1. Unity.Application.persistentPath is inside windows\users...
			// 2. [Production] Windows Registry Key is DataPath... (desiding between both)
			if (Application.platform == RuntimePlatform.XBOX360) {
				path = Application.dataPath;
			} else if (Application.platform == RuntimePlatform.PS3) {
				path = Application.dataPath;
				// Two levels above the data folder.
				path = Path.Combine(path, "..");
				path = Path.Combine(path, "..");
			}else {
				path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments);
				path = System.IO.Path.Combine(path, "The Raven");
				// On other platforms, logs go to a fixed subfolder of the user's documents,
				// created if missing.
				if (! Directory.Exists (path))
					Directory.CreateDirectory (path);
			}

			DateTime now = DateTime.Now;
			string std = now.Year.ToString ("00") + "-" +
			             now.Month.ToString ("00") + "-" +
			             now.Day.ToString ("00") + "-" +
			             now.Hour.ToString ("00") + "-" +
			             now.Minute.ToString ("00") + "-" +
			             now.Second.ToString ("00") + " ";
			            
			// Name is the timestamp, a space, then postfix and extension, e.g. postfix "fps" gives
			// "...-seconds fps.log"; it is unique only down to the second.
			std = std + postfix + "." + extension;
			return Path.Combine (path, std);
		}

	}

}
