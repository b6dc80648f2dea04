/*
 * Declares, as plain signatures, what a generated action or condition of a chapter's logic can ask
 * of the game. Assets are named by asset id strings, while texts, items, sequences and locations
 * are passed by the name or key of a parameter. Quest and note entries are addressed by integer
 * page, slot, note or hint numbers. Members with a return value (bool, int, string, object or a
 * list of strings) hand a result back to the script; the void ones give nothing back. The
 * interface holds no state of its own and sets no order of calls.
 */
using System;
using System.Collections.Generic;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// The engine functions a chapter's logic may call. LogicBase forwards each of them to the
	/// implementation handed to Init; AbstractExportedFunctions carries them out on the game.
	/// </summary>
	public interface IExportedFunctions
	{
		/// <summary>
		/// Takes only a channel number, the same kind of int that PlayBackgroundSequence and
		/// EnqueueBackgroundSequence are given; no asset id is needed.
		/// </summary>
		void AbortSequence (int channel);
		void AddCharacterToParty (string assetId);
		void AddChoice (string assetId, string name, string textparamname);
		void AddItemToInteractionList (string assetId, string itemparamname);
		void AddItemToInteractionListCrossreferenced (string assetId, string itemparamname);
		/// <summary>
		/// The Conditioned variants add one condition string and the ConditionedCrossreferenced
		/// variants two, conditionA and conditionB; the same pattern recurs for removal, mouse-over
		/// texts and used-by sequences.
		/// </summary>
		void AddItemToInteractionListConditioned (string assetId, string itemparamname, string condition);
		void AddItemToInteractionListConditionedCrossreferenced (string assetId, string itemparamname, string conditionA, string conditionB);
		void AddItemToInventory (string assetId);
		void AddItemToInventoryOfCharacter (string assetId, string characterparamname);
		void AddQuestSlotSimpleText (string assetId, int slot, string textparamname);
		void AddQuestSlotText (string assetId, int slot, string textparamname, string type, string attributes);
		void AddQuestSlotImage (string assetId, int page, int slot, string imageId);
		void AddQuestSlotHintSimpleText (string assetId, int slot, string textparamname);
		void AddQuestSlotHintText (string assetId, int slot, string textparamname, string type, string attributes);
		void AddQuestSlotHintImage (string assetId, int slot, string imageId);
		/// <summary>
		/// Returns bool, so a generated condition can return its result as it is.
		/// </summary>
		bool AssetInState (string assetId, string statename);
		bool CharacterInDialog (string assetId);
		void ClearChoices ();
		void ClearInteractionList (string assetId);
		void ClearInventory ();
		void ClearInventoryOfCharacter (string assetId);
		void EnqueueBackgroundSequence (string assetId, string sequenceparamkey, int channel);
		void EnqueueSequence (string assetId, string sequenceparamkey);
		void ExitDialog ();
		int GetActiveGroupTopicCount (string characterId, string group);
		string GetCurrentChapter ();
		string GetCurrentCharacter ();
		string GetCurrentScene ();
		string GetCurrentShot ();
		int GetFlags (string s);
		string GetPreviousTopic ();
		string GetParam (string assetId, string key);
		/// <summary>
		/// Returns object, so a script that needs a concrete type must cast the result; SetProperty
		/// in turn accepts any object as value.
		/// </summary>
		object GetProperty (string assetId, string key);
		/// <summary>
		/// All tags arrive in one string argument, while the result is a list of strings.
		/// </summary>
		List<string> GetTaggedAssets (string taglist);
		void GoToScene (string assetId);
		void SwitchToScene (string assetId);
		void GoToShot (string assetId, string shotName);
		void SpawnInScene (string assetId, string shotName, string position, string rotation);
		void PlaySequence (string assetId, string sequenceparamkey);
		void PlayBackgroundSequence (string assetId, string sequenceparamkey, int channel);
		void QueryChoice (string assetId);
		void RemoveCharacterFromParty (string assetId);
		void RemoveItemFromInteractionList (string assetId, string itemparamname);
		void RemoveItemFromInteractionListConditioned (string assetId, string itemparamname, string condition);
		void RemoveItemFromInteractionListCrossreferenced (string assetId, string itemparamname);
		void RemoveItemFromInteractionListConditionedCrossreferenced (string assetId, string itemparamname, string conditionA, string conditionB);
		void RemoveItemFromInventory (string assetId);
		void RemoveItemFromInventoryOfCharacter (string assetId, string characterparamname);
		void SendToAsset (string assetId, string eventString, object data);
		/// <summary>
		/// Same arguments as SendToAsset plus a float delay; data is typed as object, so sender and
		/// receiver must agree on what it holds.
		/// </summary>
		void SendToAssetDelayed(string assetId, string eventString, object data, float delaytime);
		void ResetHistory (string assetId);
		void SetCurrentChapter (string chapter);
		void SetCurrentCharacter (string assetId);
		void SetCurrentCharacterName (string assetId,string textparamname);
		void SetCurrentMouseOverText (string assetId, string textparamname);
		void SetCurrentMouseOverTextConditioned (string assetId, string textparamname, string itemparamname, string condition);
		void SetCurrentMouseOverTextConditionedCrossreferenced (string assetId, string textparamname, string itemparamname, string conditionA, string conditionB);
		void SetCurrentMouseOverTextCrossreferenced (string assetId, string textparamname, string itemparamname);
		/// <summary>
		/// Unlike GoToShot, which takes an asset id, this names the scene by sceneId; both take the
		/// shot as a string name.
		/// </summary>
		void SetCurrentShot (string sceneId, string shotname);
		void SetInteractionFlags (string assetId, int flags);
		void SetInteractionMode (string assetId, string mode);
		void SetInteractionSequence (string assetId, string mode, string sequenceparamname);
		void SetItemIconTag (string assetId, string tag);
		void SetProperty (string assetId, string key, object value);
		void SetTopicTitle (string assetId, string titleparamname);
		void SetTopicSequence (string assetId, string sequenceparamname);
		void SetUsedByInteractionSequence (string assetId, string itemparamname, string sequenceparamname);
		void SetUsedByInteractionSequenceCrossreferenced (string assetId, string itemparamname, string sequenceparamname);
		void SetUsedByInteractionSequenceConditioned (string assetId, string itemparamname, string sequenceparamname, string conditionstate);
		void SetUsedByInteractionSequenceConditionedCrossreferenced (string assetId, string itemparamname, string sequenceparamname, string conditionA, string conditionB);
		void SetLocation (string assetId, string locatioparamnname);
		void RemoveFromScenes (string assetId);
		void SetNoTopicSequence (string assetId, string sequenceparamname);
		void SetNotAllowedInteractionSequence (string assetId, string sequenceparamname);
		void SetNoTopicSequenceForCharacter (string assetId, string sequenceparamname,string characterparamname);
		void SetTopicActive (string assetId, bool state);
		void SetDialogGroup (string group);
		void SetVisualState (string assetId, string statename);
		void StartDialog (string assetId);
		void SetDefaultDialogGroup (string assetId, string group);
		void StartMinigame (string assetId, string minigameparamname);
		void StopMinigame ();
		void UseItem (string assetId);
		void GameOver ();
		void SetQuestSlotState (int page, int slot, string state);
		void RemoveQuestSlotHint (string assetId, int questtId, int slot, int hint);
		void RemoveQuestSlot (string assetId, int page, int slot);
		void SetNoteTitle (string assetId, int page, int note, string textparamname);
		void AddNoteSimpleText (string assetId, int page, int note, string textparamname);
		void AddNoteText (string assetId, int page, int note, string textparamname, string type, string attributes);
		/// <summary>
		/// AddNoteImage and RemoveNote take no asset id, unlike the text note calls above; the note
		/// is addressed by page and note numbers alone.
		/// </summary>
		void AddNoteImage (int page, int note, string imageId);
		void RemoveNote (int page, int note);
		void SetQuestSlotHintsActive (string assetId, int slot, bool active);
		void SetQuestPage (string assetId, int page);
		/// <summary>
		/// HasPersistenceFlag answers with bool, which a condition can return; adding and removing
		/// a flag give nothing back.
		/// </summary>
		bool HasPersistenceFlag (string flag);
		void AddPersistenceFlag (string flag);
		void RemovePersistenceFlag (string flag);
		void GrantAchievement (string id);
		void IncrementAchievement (string id);
		void AddAchievementFlag (string id, string flag);
		/// <summary>
		/// Position and rotation come back as strings, the same type SpawnInScene takes for its
		/// position and rotation.
		/// </summary>
		string GetAvatarPosition();
		string GetAvatarRotation();
	}
}
