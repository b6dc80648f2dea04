using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// The engine side of every script call: carries out the functions a chapter's logic calls
	/// on the game context handed to SetGameContext. Assets are found by id in the pools; a
	/// "...paramname" argument names a parameter of the calling asset's logic whose value is the
	/// asset meant (a text, sequence, item, character, location or minigame). A host overrides
	/// what only it can do (scene changes, avatar position).
	/// </summary>
	public abstract class AbstractExportedFunctions : IExportedFunctions
	{
		/// <summary>
		/// Channel of the sequences the player watches; background sequences use their own
		/// channels.
		/// </summary>
		public const int MAIN_CHANNEL = ActionSequencePlayer.MAIN_CHANNEL;

		private GameContext context;

		public GameContext GameContext
		{
			get { return context; }
		}

		public void SetGameContext (GameContext context)
		{
			this.context = context;
		}

		#region lookup helpers

		protected Asset GetAsset (string assetId)
		{
			Asset asset = PoolManager.Instance.GetAssetById (assetId);
			if (asset == null)
				GameCoreLogger.LogError ("Script: unknown asset '" + assetId + "'");
			return asset;
		}

		protected AssetLogic GetLogic (string assetId)
		{
			Asset asset = GetAsset (assetId);
			if (asset == null)
				return null;
			return asset.GetLogic ();
		}

		protected ItemAsset GetItem (string assetId)
		{
			return GetAsset (assetId) as ItemAsset;
		}

		protected Character GetCharacter (string assetId)
		{
			return GetAsset (assetId) as Character;
		}

		protected Topic GetTopic (string assetId)
		{
			return GetAsset (assetId) as Topic;
		}

		/// <summary>
		/// The id of the asset that the parameter of the asset's logic refers to, or null.
		/// </summary>
		protected string ResolveParam (string assetId, string paramname)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic == null)
				return null;
			string id = logic.ResolveParameter (paramname);
			if (id == null)
				GameCoreLogger.LogError ("Script: asset '" + assetId + "' has no parameter '" + paramname + "'");
			return id;
		}

		protected Asset ResolveParamAsset (string assetId, string paramname)
		{
			string id = ResolveParam (assetId, paramname);
			if (id == null)
				return null;
			return GetAsset (id);
		}

		protected ActionSequence ResolveSequence (string assetId, string paramname)
		{
			ActionSequence seq = ResolveParamAsset (assetId, paramname) as ActionSequence;
			if (seq != null)
				seq.Caller = GetLogic (assetId);
			return seq;
		}

		protected TextAsset ResolveText (string assetId, string paramname)
		{
			return ResolveParamAsset (assetId, paramname) as TextAsset;
		}

		#endregion

		#region inventory and party

		public virtual void AddItemToInventory (string assetId)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				context.Inventory.AddItem (item);
		}

		public virtual void AddItemToInventoryOfCharacter (string assetId, string characterparamname)
		{
			ItemAsset item = GetItem (assetId);
			Character character = ResolveParamAsset (assetId, characterparamname) as Character;
			if (item != null && character != null)
				context.Inventory.AddItemToCharacter (item, character);
		}

		public virtual void RemoveItemFromInventory (string assetId)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				context.Inventory.RemoveItem (item);
		}

		public virtual void RemoveItemFromInventoryOfCharacter (string assetId, string characterparamname)
		{
			ItemAsset item = GetItem (assetId);
			Character character = ResolveParamAsset (assetId, characterparamname) as Character;
			if (item != null && character != null)
				context.Inventory.RemoveItemFromCharacter (item, character);
		}

		public virtual void ClearInventory ()
		{
			context.Inventory.Clear ();
		}

		public virtual void ClearInventoryOfCharacter (string assetId)
		{
			context.Inventory.Clear (assetId);
		}

		public virtual void AddCharacterToParty (string assetId)
		{
			context.Party.AddCharacter (assetId);
		}

		public virtual void RemoveCharacterFromParty (string assetId)
		{
			context.Party.RemoveCharacter (assetId);
		}

		/// <summary>
		/// Takes the item into the player's hand, to be used on another: the logic of an inventory
		/// item calls it on the use that a click on the item plays.
		/// </summary>
		public virtual void UseItem (string assetId)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				context.HandItem = item;
		}

		#endregion

		#region interaction modes, flags, sequences and mouse-over texts

		public virtual void SetInteractionMode (string assetId, string mode)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				item.SetInteractionMode (mode);
		}

		public virtual void SetInteractionFlags (string assetId, int flags)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				item.CurrentState.InteractionFlags = flags;
		}

		/// <summary>
		/// The value of the interaction flags named s, e.g. "IF_OFF".
		/// </summary>
		public virtual int GetFlags (string s)
		{
			return InteractionFlagsFactory.FromString (s);
		}

		public virtual void SetInteractionSequence (string assetId, string mode, string sequenceparamname)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				item.SetInteractionSequence (mode, ResolveParamAsset (assetId, sequenceparamname) as ActionSequence);
		}

		public virtual void SetNotAllowedInteractionSequence (string assetId, string sequenceparamname)
		{
			Character character = GetCharacter (assetId);
			if (character != null)
				character.SetNotAllowedInteractionSequence (ResolveParamAsset (assetId, sequenceparamname) as ActionSequence);
		}

		/// <summary>
		/// The sequence played when the item of the parameter, held in hand, is used on this
		/// asset.
		/// </summary>
		public virtual void SetUsedByInteractionSequence (string assetId, string itemparamname, string sequenceparamname)
		{
			ItemAsset item = GetItem (assetId);
			string handItemId = ResolveParam (assetId, itemparamname);
			string seqId = ResolveParam (assetId, sequenceparamname);
			if (item != null && handItemId != null && seqId != null)
				item.SetUsedByInteractionSequence (handItemId, seqId);
		}

		/// <summary>
		/// As SetUsedByInteractionSequence, while the hand item is in the state conditionstate.
		/// </summary>
		public virtual void SetUsedByInteractionSequenceConditioned (string assetId, string itemparamname, string sequenceparamname, string conditionstate)
		{
			ItemAsset item = GetItem (assetId);
			string handItemId = ResolveParam (assetId, itemparamname);
			string seqId = ResolveParam (assetId, sequenceparamname);
			if (item != null && handItemId != null && seqId != null)
				item.SetUsedByInteractionSequence (handItemId, seqId, conditionstate);
		}

		/// <summary>
		/// Cross-referenced: the sequence is set both ways, for the other item held in hand over
		/// this asset and for this asset held in hand over the other item.
		/// </summary>
		public virtual void SetUsedByInteractionSequenceCrossreferenced (string assetId, string itemparamname, string sequenceparamname)
		{
			ItemAsset item = GetItem (assetId);
			ItemAsset other = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			string seqId = ResolveParam (assetId, sequenceparamname);
			if (item == null || other == null || seqId == null)
				return;
			item.SetUsedByInteractionSequence (other.Id, seqId);
			other.SetUsedByInteractionSequence (item.Id, seqId);
		}

		/// <summary>
		/// Cross-referenced with a condition on each side, always on the state of the item held
		/// in hand: conditionA on this asset's state (held over the other item), conditionB on the
		/// other item's state (held over this asset).
		/// </summary>
		public virtual void SetUsedByInteractionSequenceConditionedCrossreferenced (string assetId, string itemparamname, string sequenceparamname, string conditionA, string conditionB)
		{
			ItemAsset item = GetItem (assetId);
			ItemAsset other = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			string seqId = ResolveParam (assetId, sequenceparamname);
			if (item == null || other == null || seqId == null)
				return;
			item.SetUsedByInteractionSequence (other.Id, seqId, conditionB);
			other.SetUsedByInteractionSequence (item.Id, seqId, conditionA);
		}

		public virtual void SetCurrentMouseOverText (string assetId, string textparamname)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				item.SetCurrentMouseOverText (ResolveText (assetId, textparamname));
		}

		/// <summary>
		/// The text shown over this asset while the item of the parameter is held in hand (and,
		/// with a condition, is in that state).
		/// </summary>
		public virtual void SetCurrentMouseOverTextConditioned (string assetId, string textparamname, string itemparamname, string condition)
		{
			ItemAsset item = GetItem (assetId);
			ItemAsset handItem = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			if (item != null && handItem != null)
				item.SetCurrentMouseOverText (ResolveText (assetId, textparamname), handItem, condition);
		}

		public virtual void SetCurrentMouseOverTextCrossreferenced (string assetId, string textparamname, string itemparamname)
		{
			SetCurrentMouseOverTextConditionedCrossreferenced (assetId, textparamname, itemparamname, null, null);
		}

		/// <summary>
		/// Sets the text both ways, the conditions taken as in
		/// SetUsedByInteractionSequenceConditionedCrossreferenced.
		/// </summary>
		public virtual void SetCurrentMouseOverTextConditionedCrossreferenced (string assetId, string textparamname, string itemparamname, string conditionA, string conditionB)
		{
			ItemAsset item = GetItem (assetId);
			ItemAsset other = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			if (item == null || other == null)
				return;
			TextAsset text = ResolveText (assetId, textparamname);
			item.SetCurrentMouseOverText (text, other, conditionB);
			other.SetCurrentMouseOverText (text, item, conditionA);
		}

		public virtual void SetItemIconTag (string assetId, string tag)
		{
			// The inventory icon is chosen by the item's visual state.
			SetVisualState (assetId, tag);
		}

		public virtual void SetVisualState (string assetId, string statename)
		{
			ItemAsset item = GetItem (assetId);
			if (item != null)
				item.CurrentState.VisualisationId = statename;
		}

		#endregion

		#region interaction lists of used-by items

		public virtual void ClearInteractionList (string assetId)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic != null)
				logic.ClearInteractionList ();
		}

		public virtual void AddItemToInteractionList (string assetId, string itemparamname)
		{
			AddItemToInteractionListConditioned (assetId, itemparamname, null);
		}

		/// <summary>
		/// The item of the parameter may be used on this asset while it is in the state named by
		/// condition (always, without a condition).
		/// </summary>
		public virtual void AddItemToInteractionListConditioned (string assetId, string itemparamname, string condition)
		{
			AssetLogic logic = GetLogic (assetId);
			ItemAsset item = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			if (logic != null && item != null)
				logic.AddItemToInteractionList (item, condition);
		}

		public virtual void AddItemToInteractionListCrossreferenced (string assetId, string itemparamname)
		{
			AddItemToInteractionListConditionedCrossreferenced (assetId, itemparamname, null, null);
		}

		/// <summary>
		/// Both ways: the other item on this asset while it is in conditionB, this asset on the
		/// other item while this asset is in conditionA.
		/// </summary>
		public virtual void AddItemToInteractionListConditionedCrossreferenced (string assetId, string itemparamname, string conditionA, string conditionB)
		{
			ItemAsset item = GetItem (assetId);
			ItemAsset other = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			if (item == null || other == null)
				return;
			item.Logic.AddItemToInteractionList (other, conditionB);
			other.Logic.AddItemToInteractionList (item, conditionA);
		}

		public virtual void RemoveItemFromInteractionList (string assetId, string itemparamname)
		{
			RemoveItemFromInteractionListConditioned (assetId, itemparamname, null);
		}

		public virtual void RemoveItemFromInteractionListConditioned (string assetId, string itemparamname, string condition)
		{
			AssetLogic logic = GetLogic (assetId);
			ItemAsset item = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			if (logic != null && item != null)
				logic.RemoveItemFromInteractionList (item, condition);
		}

		public virtual void RemoveItemFromInteractionListCrossreferenced (string assetId, string itemparamname)
		{
			RemoveItemFromInteractionListConditionedCrossreferenced (assetId, itemparamname, null, null);
		}

		public virtual void RemoveItemFromInteractionListConditionedCrossreferenced (string assetId, string itemparamname, string conditionA, string conditionB)
		{
			ItemAsset item = GetItem (assetId);
			ItemAsset other = ResolveParamAsset (assetId, itemparamname) as ItemAsset;
			if (item == null || other == null)
				return;
			item.Logic.RemoveItemFromInteractionList (other, conditionB);
			other.Logic.RemoveItemFromInteractionList (item, conditionA);
		}

		#endregion

		#region properties, parameters and asset states

		public virtual object GetProperty (string assetId, string key)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic == null)
				return null;
			return logic.GetProperty (key);
		}

		public virtual void SetProperty (string assetId, string key, object value)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic != null)
				logic.SetProperty (key, value);
		}

		/// <summary>
		/// The id of the asset that the parameter refers to.
		/// </summary>
		public virtual string GetParam (string assetId, string key)
		{
			return ResolveParam (assetId, key);
		}

		public virtual bool AssetInState (string assetId, string statename)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic == null)
				return false;
			return logic.InState (statename);
		}

		public virtual void ResetHistory (string assetId)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic != null)
				logic.ResetHistory ();
		}

		/// <summary>
		/// Ids of the assets carrying the tags of the comma or space separated list.
		/// </summary>
		public virtual List<string> GetTaggedAssets (string taglist)
		{
			List<Asset> assets = new List<Asset> ();
			PoolManager.Instance.FindAssetsByTagList (taglist, assets);
			return assets.ConvertAll (a => a.Id);
		}

		#endregion

		#region events

		public virtual void SendToAsset (string assetId, string eventString, object data)
		{
			SendToAssetDelayed (assetId, eventString, data, 0.0f);
		}

		/// <summary>
		/// The delay is in seconds, counted by the game state's delayed events.
		/// </summary>
		public virtual void SendToAssetDelayed (string assetId, string eventString, object data, float delaytime)
		{
			AssetLogic logic = GetLogic (assetId);
			if (logic != null)
				context.SendToLogic (logic, eventString, data, delaytime);
		}

		#endregion

		#region chapter, character, scenes and shots

		public virtual string GetCurrentChapter ()
		{
			return context.GameState.GetCurrentChapter ();
		}

		public virtual void SetCurrentChapter (string chapter)
		{
			context.GameState.SetCurrentChapter (chapter);
		}

		public virtual string GetCurrentCharacter ()
		{
			return context.GameState.GetCurrentCharacterId ();
		}

		public virtual void SetCurrentCharacter (string assetId)
		{
			Character character = GetCharacter (assetId);
			if (character != null)
				context.SetCurrentCharacter (character);
		}

		public virtual void SetCurrentCharacterName (string assetId, string textparamname)
		{
			Character character = GetCharacter (assetId);
			if (character != null)
				character.SetCurrentName (ResolveText (assetId, textparamname));
		}

		public virtual string GetCurrentScene ()
		{
			return context.GameState.GetCurrentSceneId ();
		}

		public virtual string GetCurrentShot ()
		{
			return context.GameState.GetCurrentShot ();
		}

		public virtual void GoToScene (string assetId)
		{
			GoToShot (assetId, "default");
		}

		public virtual void SwitchToScene (string assetId)
		{
			GoToScene (assetId);
		}

		public virtual void GoToShot (string assetId, string shotName)
		{
			Scene scene = GetAsset (assetId) as Scene;
			if (scene != null)
				context.GoToScene (scene, shotName);
		}

		/// <summary>
		/// The game core places no avatar in space: it enters the scene through the shot. A host
		/// with a 3D view overrides this to place the avatar at position and rotation.
		/// </summary>
		public virtual void SpawnInScene (string assetId, string shotName, string position, string rotation)
		{
			GoToShot (assetId, shotName);
		}

		/// <summary>
		/// Shows the shot now if the scene is the current one, else the scene opens with it.
		/// </summary>
		public virtual void SetCurrentShot (string sceneId, string shotname)
		{
			Scene scene = GetAsset (sceneId) as Scene;
			if (scene == null)
				return;
			if (scene == context.CurrentScene)
				context.SetCurrentShot (shotname);
			else
				scene.CurrentShotName = shotname;
		}

		public virtual void SetLocation (string assetId, string locatioparamnname)
		{
			ItemAsset item = GetItem (assetId);
			Location location = ResolveParamAsset (assetId, locatioparamnname) as Location;
			if (item == null || location == null)
				return;
			item.CurrentState.CurrentLocation = location.Id;
			if (location.Locations.Count > 0)
				item.SetCurrentScene (location.Locations[0].SceneId);
		}

		public virtual void RemoveFromScenes (string assetId)
		{
			ItemAsset item = GetItem (assetId);
			if (item == null)
				return;
			item.CurrentState.CurrentLocation = "none";
			item.SetCurrentScene ("none");
		}

		/// <summary>
		/// "x y z" of the avatar's location in the current scene and shot; null while it has none
		/// there. A host with a 3D view overrides this.
		/// </summary>
		public virtual string GetAvatarPosition ()
		{
			Character avatar = context.Avatar.Character;
			if (avatar == null)
				return null;
			Location location = PoolManager.Instance.GetAssetById (avatar.CurrentState.CurrentLocation) as Location;
			string sceneId = context.GameState.GetCurrentSceneId ();
			string shot = context.GameState.GetCurrentShot ();
			if (location == null || !location.HasLocation (sceneId, shot))
				return null;
			Pixelpracht.Geometry2D.Vector2D position = location.GetPosition (sceneId, shot);
			return string.Format (CultureInfo.InvariantCulture, "{0} {1} {2}", position.X, position.Y, 0);
		}

		/// <summary>
		/// "x y z w" of the avatar's rotation: the game core keeps none, so the avatar faces
		/// ahead (no rotation); a host with a 3D view overrides this.
		/// </summary>
		public virtual string GetAvatarRotation ()
		{
			return "0 0 0 1";
		}

		#endregion

		#region sequences

		public virtual void PlaySequence (string assetId, string sequenceparamkey)
		{
			PlayBackgroundSequence (assetId, sequenceparamkey, MAIN_CHANNEL);
		}

		public virtual void EnqueueSequence (string assetId, string sequenceparamkey)
		{
			EnqueueBackgroundSequence (assetId, sequenceparamkey, MAIN_CHANNEL);
		}

		public virtual void PlayBackgroundSequence (string assetId, string sequenceparamkey, int channel)
		{
			ActionSequence seq = ResolveSequence (assetId, sequenceparamkey);
			if (seq != null)
				context.SequencePlayer.PlaySequence (seq, channel);
		}

		public virtual void EnqueueBackgroundSequence (string assetId, string sequenceparamkey, int channel)
		{
			ActionSequence seq = ResolveSequence (assetId, sequenceparamkey);
			if (seq != null)
				context.SequencePlayer.EnqueueSequence (seq, channel);
		}

		public virtual void AbortSequence (int channel)
		{
			context.SequencePlayer.AbortSequence (channel);
		}

		#endregion

		#region topics and dialogs

		public virtual void SetTopicTitle (string assetId, string titleparamname)
		{
			Topic topic = GetTopic (assetId);
			string textId = ResolveParam (assetId, titleparamname);
			if (topic != null && textId != null)
				topic.SetCurrentTitle (textId);
		}

		public virtual void SetTopicSequence (string assetId, string sequenceparamname)
		{
			Topic topic = GetTopic (assetId);
			string seqId = ResolveParam (assetId, sequenceparamname);
			if (topic != null && seqId != null)
				topic.SetCurrentSequence (seqId);
		}

		public virtual void SetTopicActive (string assetId, bool state)
		{
			Topic topic = GetTopic (assetId);
			if (topic != null)
				topic.Active = state;
		}

		public virtual void SetNoTopicSequence (string assetId, string sequenceparamname)
		{
			Character character = GetCharacter (assetId);
			if (character != null)
				character.SetNoTopicSequence (ResolveParamAsset (assetId, sequenceparamname) as ActionSequence);
		}

		/// <summary>
		/// As SetNoTopicSequence, only while the character of the parameter is the player's.
		/// </summary>
		public virtual void SetNoTopicSequenceForCharacter (string assetId, string sequenceparamname, string characterparamname)
		{
			Character character = GetCharacter (assetId);
			Character player = ResolveParamAsset (assetId, characterparamname) as Character;
			if (character != null && player != null)
				character.SetNoTopicSequence (ResolveParamAsset (assetId, sequenceparamname) as ActionSequence, player);
		}

		public virtual void StartDialog (string assetId)
		{
			Character character = GetCharacter (assetId);
			if (character != null)
				context.DialogSystem.StartDialog (character);
		}

		public virtual void ExitDialog ()
		{
			context.DialogSystem.ExitDialog ();
		}

		public virtual bool CharacterInDialog (string assetId)
		{
			Character character = context.DialogSystem.ActiveDialogCharater;
			return character != null && character.Id == assetId;
		}

		/// <summary>
		/// The group of topics the running dialog offers next.
		/// </summary>
		public virtual void SetDialogGroup (string group)
		{
			context.DialogSystem.SetActiveGroup (group);
		}

		/// <summary>
		/// The group a dialog with the character starts with.
		/// </summary>
		public virtual void SetDefaultDialogGroup (string assetId, string group)
		{
			Character character = GetCharacter (assetId);
			if (character != null)
				(character.CurrentState as CharacterState).DefaultDialogGroup = group;
		}

		public virtual int GetActiveGroupTopicCount (string characterId, string group)
		{
			Character character = GetCharacter (characterId);
			if (character == null)
				return 0;
			return character.GetTopicCount (group);
		}

		/// <summary>
		/// The id of the topic chosen before the current one in the running dialog, or null.
		/// </summary>
		public virtual string GetPreviousTopic ()
		{
			Topic topic = context.DialogSystem.PreviousTopic;
			if (topic == null)
				return null;
			return topic.Id;
		}

		public virtual void AddChoice (string assetId, string name, string textparamname)
		{
			context.DialogSystem.AddChoice (name, ResolveText (assetId, textparamname));
		}

		public virtual void ClearChoices ()
		{
			context.DialogSystem.ClearChoices ();
		}

		/// <summary>
		/// Offers the choices added so far; the name of the one chosen is sent to the asset.
		/// </summary>
		public virtual void QueryChoice (string assetId)
		{
			context.DialogSystem.QueryChoice (GetLogic (assetId));
		}

		#endregion

		#region quests, hints and notes

		// A quest is the task asset calling; its slots, hints and notes are numbered. The texts
		// are the ids of the text assets named by the parameters.

		private QuestlogState Questlog
		{
			get { return context.GameState.GetQuestLogState (); }
		}

		private static string NoteId (int page, int note)
		{
			return page.ToString (CultureInfo.InvariantCulture) + "_" + note.ToString (CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The id of the quest shown on the page, set (and activated) by SetQuestPage.
		/// </summary>
		private string QuestIdOfPage (int page)
		{
			foreach (XmlElement quest in Questlog.GetActiveQuests ())
			{
				if (quest.GetAttribute ("page") == page.ToString (CultureInfo.InvariantCulture))
					return quest.GetAttribute ("id");
			}
			GameCoreLogger.LogError ("Script: no quest on page " + page);
			return null;
		}

		private static XmlElement AddElement (XmlElement parent, string name, string content, string type, string attributes)
		{
			XmlElement element = parent.OwnerDocument.CreateElement (name);
			if (content != null)
				element.InnerText = content;
			if (type != null)
				element.SetAttribute ("type", type);
			if (attributes != null)
				element.SetAttribute ("attributes", attributes);
			parent.AppendChild (element);
			return element;
		}

		private string TextIdOf (string assetId, string textparamname)
		{
			string textId = ResolveParam (assetId, textparamname);
			return textId ?? "none";
		}

		/// <summary>
		/// Puts the quest on the notebook page and makes it active.
		/// </summary>
		public virtual void SetQuestPage (string assetId, int page)
		{
			Questlog.GetQuest (assetId, true).SetAttribute ("page", page.ToString (CultureInfo.InvariantCulture));
			context.QuestSystem.ActivateQuest (assetId);
		}

		public virtual void AddQuestSlotSimpleText (string assetId, int slot, string textparamname)
		{
			AddQuestSlotText (assetId, slot, textparamname, null, null);
		}

		public virtual void AddQuestSlotText (string assetId, int slot, string textparamname, string type, string attributes)
		{
			string slotId = slot.ToString (CultureInfo.InvariantCulture);
			AddElement (Questlog.GetSlot (assetId, slotId, true), "text", TextIdOf (assetId, textparamname), type, attributes);
			context.QuestSystem.ShowQuestSlot (assetId, slotId);
		}

		public virtual void AddQuestSlotImage (string assetId, int page, int slot, string imageId)
		{
			SetQuestPage (assetId, page);
			string slotId = slot.ToString (CultureInfo.InvariantCulture);
			AddElement (Questlog.GetSlot (assetId, slotId, true), "image", null, null, null).SetAttribute ("id", imageId);
			context.QuestSystem.ShowQuestSlot (assetId, slotId);
		}

		/// <summary>
		/// The state is one of visible, hidden, enabled, disabled.
		/// </summary>
		public virtual void SetQuestSlotState (int page, int slot, string state)
		{
			string questId = QuestIdOfPage (page);
			if (questId == null)
				return;
			string slotId = slot.ToString (CultureInfo.InvariantCulture);
			switch (state.ToLowerInvariant ())
			{
				case "visible":
					context.QuestSystem.ShowQuestSlot (questId, slotId);
					break;
				case "hidden":
					context.QuestSystem.HideQuestSlot (questId, slotId);
					break;
				case "enabled":
					context.QuestSystem.EnableQuestSlot (questId, slotId);
					break;
				case "disabled":
					context.QuestSystem.DisableQuestSlot (questId, slotId);
					break;
				default:
					GameCoreLogger.LogError ("Script: unknown quest slot state '" + state + "'");
					break;
			}
		}

		public virtual void RemoveQuestSlot (string assetId, int page, int slot)
		{
			context.QuestSystem.RemoveEntry (Questlog.GetSlot (assetId, slot.ToString (CultureInfo.InvariantCulture), false), "slots");
		}

		/// <summary>
		/// Adds the next hint of the slot, enabled so the player can ask for it.
		/// </summary>
		private XmlElement AddQuestSlotHint (string assetId, int slot)
		{
			string slotId = slot.ToString (CultureInfo.InvariantCulture);
			XmlElement slotElement = Questlog.GetSlot (assetId, slotId, true);
			string hintId = (slotElement.SelectNodes ("hint").Count + 1).ToString (CultureInfo.InvariantCulture);
			XmlElement hint = Questlog.GetHint (assetId, slotId, hintId, true);
			context.QuestSystem.EnableQuestSlotHint (assetId, slotId, hintId);
			return hint;
		}

		public virtual void AddQuestSlotHintSimpleText (string assetId, int slot, string textparamname)
		{
			AddQuestSlotHintText (assetId, slot, textparamname, null, null);
		}

		public virtual void AddQuestSlotHintText (string assetId, int slot, string textparamname, string type, string attributes)
		{
			XmlElement hint = AddQuestSlotHint (assetId, slot);
			hint.AppendChild (hint.OwnerDocument.CreateTextNode (TextIdOf (assetId, textparamname)));
			if (type != null)
				hint.SetAttribute ("type", type);
			if (attributes != null)
				hint.SetAttribute ("attributes", attributes);
		}

		public virtual void AddQuestSlotHintImage (string assetId, int slot, string imageId)
		{
			AddQuestSlotHint (assetId, slot).SetAttribute ("image", imageId);
		}

		/// <summary>
		/// Removes a hint of a slot of the quest assetId.
		/// </summary>
		public virtual void RemoveQuestSlotHint (string assetId, int questtId, int slot, int hint)
		{
			context.QuestSystem.RemoveEntry (Questlog.GetHint (assetId, slot.ToString (CultureInfo.InvariantCulture), hint.ToString (CultureInfo.InvariantCulture), false), "hints");
		}

		public virtual void SetQuestSlotHintsActive (string assetId, int slot, bool active)
		{
			string slotId = slot.ToString (CultureInfo.InvariantCulture);
			XmlElement slotElement = Questlog.GetSlot (assetId, slotId, true);
			foreach (XmlNode node in slotElement.SelectNodes ("hint"))
			{
				string hintId = (node as XmlElement).GetAttribute ("id");
				if (active)
					context.QuestSystem.EnableQuestSlotHint (assetId, slotId, hintId);
				else
					context.QuestSystem.DisableQuestSlotHint (assetId, slotId, hintId);
			}
		}

		public virtual void SetNoteTitle (string assetId, int page, int note, string textparamname)
		{
			string noteId = NoteId (page, note);
			Questlog.GetNote (noteId, true).SetAttribute ("title", TextIdOf (assetId, textparamname));
			context.QuestSystem.ShowNote (noteId);
		}

		public virtual void AddNoteSimpleText (string assetId, int page, int note, string textparamname)
		{
			AddNoteText (assetId, page, note, textparamname, null, null);
		}

		public virtual void AddNoteText (string assetId, int page, int note, string textparamname, string type, string attributes)
		{
			string noteId = NoteId (page, note);
			AddElement (Questlog.GetNote (noteId, true), "text", TextIdOf (assetId, textparamname), type, attributes);
			context.QuestSystem.ShowNote (noteId);
		}

		public virtual void AddNoteImage (int page, int note, string imageId)
		{
			string noteId = NoteId (page, note);
			AddElement (Questlog.GetNote (noteId, true), "image", null, null, null).SetAttribute ("id", imageId);
			context.QuestSystem.ShowNote (noteId);
		}

		public virtual void RemoveNote (int page, int note)
		{
			context.QuestSystem.RemoveEntry (Questlog.GetNote (NoteId (page, note), false), "notes");
		}

		#endregion

		#region persistence flags and achievements

		public virtual bool HasPersistenceFlag (string flag)
		{
			return context.PersistenceSystem.HasFlag (flag);
		}

		public virtual void AddPersistenceFlag (string flag)
		{
			context.PersistenceSystem.AddFlag (flag);
		}

		public virtual void RemovePersistenceFlag (string flag)
		{
			context.PersistenceSystem.RemoveFlag (flag);
		}

		public virtual void GrantAchievement (string id)
		{
			context.AchievementSystem.GrantAchievement (id);
		}

		public virtual void IncrementAchievement (string id)
		{
			context.AchievementSystem.IncrementAcievement (id);
		}

		public virtual void AddAchievementFlag (string id, string flag)
		{
			context.AchievementSystem.AddAchievementFlag (id, flag);
		}

		#endregion

		#region minigames and game over

		public virtual void StartMinigame (string assetId, string minigameparamname)
		{
			Minigame minigame = ResolveParamAsset (assetId, minigameparamname) as Minigame;
			if (minigame != null)
				context.MinigameSystem.StartMinigame (GetLogic (assetId), minigame);
		}

		public virtual void StopMinigame ()
		{
			context.MinigameSystem.Stop ();
		}

		/// <summary>
		/// Ends the running game: sequences, dialogs and the minigame stop, then every asset's
		/// logic. A host overrides this to leave for its menu.
		/// </summary>
		public virtual void GameOver ()
		{
			context.SequencePlayer.Reset ();
			context.DialogSystem.ExitAll ();
			context.MinigameSystem.Stop ();
			PoolManager.Instance.StopAssets ();
		}

		#endregion
	}
}
