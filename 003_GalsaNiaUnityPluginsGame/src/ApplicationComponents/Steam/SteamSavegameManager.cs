/*
 * Stores savegames and screenshots in Steam Cloud when cloud storage is enabled for both the
 * account and the application, and otherwise uses each base behaviour unchanged. Savegame XML is
 * UTF-8 encoded and encrypted with CryptoUtil before writing, and decrypted the same way when
 * reading. Screenshots are written as plain PNG. Cloud files are addressed by bare file names, not
 * folder paths.
 */
using GalsaNia.UnityPlugins.Game.GameApplications;
using UnityEngine;
using ManagedSteam;
using System;
using System.Xml;
using GalsaNia.UnityPlugins.Game.Savegame;
using System.Text;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents.Steam
{
	public class SteamSavegameManager : SavegameManager
	{
		/// <summary>
		/// Key passed to CryptoUtil for both encrypting and decrypting; if it changes, existing
		/// cloud saves no longer decode and are logged and skipped when the list is built.
		/// </summary>
		private const string SAVEGAME_PASSWORD = "SAVEGAME_PASSWORD_PLACEHOLDER";
		
		private SteamGameApplication _steamApplication;
		private ManagedSteam.Steam _steamApi;
		
		/// <summary>
		/// Set in Init before base.Init, so the UpdateSavegameList call made during base.Init
		/// already picks the cloud or the local path.
		/// </summary>
		private bool _enabled;
		
		public SteamSavegameManager(AbstractGameApplication application) : base(application)
		{
			_steamApplication = application as SteamGameApplication;
			_steamApi = _steamApplication.SteamApi;
		}
		
		public override void Init ()
		{
			_enabled = _steamApi.Cloud.IsEnabledForAccount() && _steamApi.Cloud.IsEnabledForApplication();
			
			base.Init();
		}
		
		/// <summary>
		/// Walks every cloud file by index, keeps only savegame files and decrypts and parses each
		/// one. A save is listed when its chapter is available or the game runs in the editor. A
		/// failure on one file is logged and the loop goes on.
		/// </summary>
		protected override void UpdateSavegameList()
		{
			if (!_enabled)
			{
				base.UpdateSavegameList();	
				return;
			}
			
			
			_savegameList.Clear();
			
			int fileCount = _steamApi.Cloud.GetFileCount();
			
			int size = 0;
			string filename;
			byte[] data;
			string xmlData;
			
			XmlDocument doc;
			XmlSavegameItem item;
			
			for (int index = 0; index < fileCount; index++)
			{
				try
				{
					
					size = 0;
					filename = _steamApi.Cloud.GetFileNameAndSize(index, out size);
					
					// Screenshots share the savegame's base name but end in the image extension,
					// so this check skips them.
					if (!filename.EndsWith(FILE_SAVEGAME_EXTENTION))
					{
						// this is no savegame or is a screenshot
						continue;
					}
					
					data = new byte[size];
					
					
					_steamApi.Cloud.Read(filename, data);
					// The data must be decrypted before it is decoded as UTF-8 text, because the
					// stored bytes are the encrypted form.
					data = CryptoUtil.Decrypt(data, SAVEGAME_PASSWORD);
					
					
					xmlData  = Encoding.UTF8.GetString(data);
					doc = new XmlDocument();
					doc.LoadXml(xmlData);
					
	
					item = new XmlSavegameItem(doc, filename);
			
					if (Application.IsChapterAvailable(item.Episode, item.Chapter) || UnityEngine.Application.isEditor)
						_savegameList.Add(item);
				}
				catch (Exception e)
				{
					Debug.LogError("The savegame "+index+" is corupted");
					Debug.LogException(e);
				}
				
				
			}
			
			_savegameList.Sort();
			
			
		}
		
		/// <summary>
		/// Only XmlSavegameItem instances are written, as their XML document; other item types are
		/// skipped, and a failed cloud write is only logged.
		/// </summary>
		protected override void SaveItem (AbstractSavegameItem item)
		{
			if (!_enabled)
			{
				base.SaveItem(item);
				return;	
			}
			
			XmlSavegameItem xmlItem = item as XmlSavegameItem;
			
			if (xmlItem != null)
			{
				string content = xmlItem.Document.InnerXml;

				byte[] data = Encoding.UTF8.GetBytes(content);

				data = CryptoUtil.Encrypt(data, SAVEGAME_PASSWORD);

			
				if (!_steamApi.Cloud.Write(item.Filename, data))
				{
					Debug.LogError("unable to write savegame!");
				}
			}
			
		}
		
		
		public override void SaveScreenShot (AbstractSavegameItem savegame, Texture2D shot)
		{
			if (!_enabled)
			{
				base.SaveScreenShot(savegame, shot);
				return;
			}
			
			
			// Stored beside the savegame under the same name with the image extension, matching
			// the name LoadScreenShot looks for.
			string filename = System.IO.Path.ChangeExtension(savegame.Filename, SavegameManager.FILE_IMAGE_EXTENTION);
			
			byte[] data = shot.EncodeToPNG();

			_steamApi.Cloud.Write(filename, data);
		}
		
		
		/// <summary>
		/// Reads the PNG from the cloud into a new texture, or returns the bundled default picture
		/// when no screenshot exists for this save.
		/// </summary>
		public override Texture2D LoadScreenShot (AbstractSavegameItem savegame)
		{
			if (!_enabled)
				return base.LoadScreenShot(savegame);
			
			string filename = System.IO.Path.ChangeExtension(savegame.Filename, SavegameManager.FILE_IMAGE_EXTENTION);
			
			if (_steamApi.Cloud.Exists(filename))
			{
				int size = _steamApi.Cloud.GetSize(filename);
				
				byte[] data = new byte[size];
				
				_steamApi.Cloud.Read(filename, data);
				
				
				var texture = new Texture2D(4, 4, TextureFormat.RGB24, false);
				
				texture.LoadImage(data);
				 
				return texture;
				
			}
			else
			{
				return GetDefaultScreenshot(savegame);
				
			}
		}	
		
		/// <summary>
		/// Uses the same numbering as the base but checks the cloud for existing names, and returns
		/// a bare file name because cloud files have no folder.
		/// </summary>
		protected override string GetValidFilename ()
		{
			if (!_enabled)
				return base.GetValidFilename();
			
			int num = 0;
			
			string name;
			do
			{
				num++;
				name = string.Format("{0}-{1}.{2}", Application.GetGameName(), num.ToString(), FILE_SAVEGAME_EXTENTION);
				
			} while (_steamApi.Cloud.Exists(name));
			return name;
		}
		
		
		
	}
}
