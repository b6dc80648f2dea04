/*
 * Passes a game-scripting API through to another object. LogicBase implements IExportedFunctions
 * by handing each call, with its arguments unchanged and in the same order, to the
 * IExportedFunctions instance given to Init, and returns that instance's results as they are.
 * Concrete subclasses supply the two abstract lookups that turn a string into an action or
 * condition delegate, and they can call the forwarded methods as their own. Init has to run before
 * any forwarding call, because the stored target starts out null and is the only state the class
 * keeps. Only the generic GetProperty adds logic of its own, narrowing the forwarded object result
 * to a requested type.
 */
using System;
using System.Collections.Generic;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// With serializers that honour this attribute, the impl field is part of the serialized state
	/// too, since it carries no NonSerialized marker.
	/// </summary>
	[Serializable]
	public abstract class LogicBase : IExportedFunctions
	{


		/// <summary>
		/// Subclasses implement this to map the string p to an action delegate. Nothing in this
		/// class calls it, so the subclass alone decides how p is read and what comes back for an
		/// unknown p.
		/// </summary>
		public abstract ActionDelegate GetActionDelegate (string p);

		/// <summary>
		/// This is the condition counterpart of GetActionDelegate. It is also left entirely to
		/// subclasses and is not used by the forwarding code below.
		/// </summary>
		public abstract ConditionDelegate GetConditionDelegate (string p);
		
		
		/// <summary>
		/// This is the single target that every forwarding method calls through. It stays null
		/// until Init runs, so any forwarding call made before then throws NullReferenceException.
		/// </summary>
		private IExportedFunctions impl;

		/// <summary>
		/// The constructor leaves impl unset, so a new instance is not usable until Init has been
		/// called on it.
		/// </summary>
		public LogicBase ()
		{
		}


		/// <summary>
		/// Init stores the target without checking it. Calling Init again swaps the target for
		/// every later call, and passing null returns the object to its uninitialised state.
		/// </summary>
		public void Init(IExportedFunctions implemtation)
		{
			impl = implemtation;
		}


		/// <summary>
		/// Each method from here on is a one-line pass-through: the same arguments in the same
		/// order, and for methods that return, the target's value without change. Exceptions thrown
		/// by the target reach the caller untouched.
		/// </summary>
		public void AbortSequence (int channel)
		{
			impl.AbortSequence (channel);
		}

		
		public void AddCharacterToParty (string assetId)
		{
			impl.AddCharacterToParty (assetId);
		}

		
		public void AddChoice (string assetId, string name, string textparamname)
		{
			impl.AddChoice (assetId, name, textparamname);
		}

		
		public void AddItemToInteractionList (string assetId, string itemparamname)
		{
			impl.AddItemToInteractionList (assetId, itemparamname);
		}

		
		public void AddItemToInteractionListCrossreferenced (string assetId, string itemparamname)
		{
			impl.AddItemToInteractionListCrossreferenced (assetId, itemparamname);
		}

		
		public void AddItemToInteractionListConditioned (string assetId, string itemparamname, string condition)
		{
			impl.AddItemToInteractionListConditioned (assetId, itemparamname, condition);
		}

		
		public void AddItemToInteractionListConditionedCrossreferenced (string assetId, string itemparamname, string conditionA, string conditionB)
		{
			impl.AddItemToInteractionListConditionedCrossreferenced (assetId, itemparamname, conditionA, conditionB);
		}

		
		public void AddItemToInventory (string assetId)
		{
			impl.AddItemToInventory (assetId);
		}

		
		public void AddItemToInventoryOfCharacter (string assetId, string characterparamname)
		{
			impl.AddItemToInventoryOfCharacter (assetId, characterparamname);
		}

		
		public void AddQuestSlotSimpleText (string assetId, int slot, string textparamname)
		{
			impl.AddQuestSlotSimpleText (assetId, slot, textparamname);
		}

		
		public void AddQuestSlotText (string assetId, int slot, string textparamname, string type, string attributes)
		{
			impl.AddQuestSlotText (assetId, slot, textparamname, type, attributes);
		}

		
		public void AddQuestSlotImage (string assetId, int page, int slot, string imageId)
		{
			impl.AddQuestSlotImage (assetId, page, slot, imageId);
		}

		
		public void AddQuestSlotHintSimpleText (string assetId, int slot, string textparamname)
		{
			impl.AddQuestSlotHintSimpleText (assetId, slot, textparamname);
		}

		
		public void AddQuestSlotHintText (string assetId, int slot, string textparamname, string type, string attributes)
		{
			impl.AddQuestSlotHintText (assetId, slot, textparamname, type, attributes);
		}

		
		public void AddQuestSlotHintImage (string assetId, int slot, string imageId)
		{
			impl.AddQuestSlotHintImage (assetId, slot, imageId);
		}

		
		/// <summary>
		/// Boolean queries like this one add no default or fallback, so the answer comes only from
		/// the target.
		/// </summary>
		public bool AssetInState (string assetId, string statename)
		{
			return impl.AssetInState (assetId, statename);
		}

		
		public bool CharacterInDialog (string assetId)
		{
			return impl.CharacterInDialog (assetId);
		}

		
		public void ClearChoices ()
		{
			impl.ClearChoices ();
		}

		
		public void ClearInteractionList (string assetId)
		{
			impl.ClearInteractionList (assetId);
		}

		
		public void ClearInventory ()
		{
			impl.ClearInventory ();
		}

		
		public void ClearInventoryOfCharacter (string assetId)
		{
			impl.ClearInventoryOfCharacter (assetId);
		}

		
		public void EnqueueBackgroundSequence (string assetId, string sequenceparamkey, int channel)
		{
			impl.EnqueueBackgroundSequence (assetId, sequenceparamkey, channel);
		}

		
		public void EnqueueSequence (string assetId, string sequenceparamkey)
		{
			impl.EnqueueSequence (assetId, sequenceparamkey);
		}

		
		public void ExitDialog ()
		{
			impl.ExitDialog ();
		}

		
		/// <summary>
		/// The count is the target's integer, returned as is, with no range check or clamping here.
		/// </summary>
		public int GetActiveGroupTopicCount (string characterId, string group)
		{
			return impl.GetActiveGroupTopicCount (characterId, group);
		}

		
		public string GetCurrentChapter ()
		{
			return impl.GetCurrentChapter ();
		}

		
		public string GetCurrentCharacter ()
		{
			return impl.GetCurrentCharacter ();
		}

		
		public string GetCurrentScene ()
		{
			return impl.GetCurrentScene ();
		}

		
		public string GetCurrentShot ()
		{
			return impl.GetCurrentShot ();
		}

		
		/// <summary>
		/// The flag value is returned exactly as the target computes it; no bits are masked or
		/// combined in this class.
		/// </summary>
		public int GetFlags (string s)
		{
			return impl.GetFlags (s);
		}

		
		public string GetPreviousTopic ()
		{
			return impl.GetPreviousTopic ();
		}

		
		public string GetParam (string assetId, string key)
		{
			return impl.GetParam (assetId, key);
		}

		
		/// <summary>
		/// This returns whatever the target stores for the key, possibly null. Use the generic
		/// overload below to get a typed value.
		/// </summary>
		public object GetProperty (string assetId, string key)
		{
			return impl.GetProperty (assetId, key);
		}

		/// <summary>
		/// The raw value is read once through the target and kept only if it is already of type T.
		/// </summary>
		public T GetProperty<T> (string assetId, string key)
		{
			object result = impl.GetProperty(assetId, key);
			// The is test accepts T itself, its subclasses and interface implementations, and a
			// boxed value only when its exact type matches. It performs no numeric or user-defined
			// conversion. A stored boxed int 5 read as GetProperty<int> gives 5, but read as
			// GetProperty<long> gives 0. A null result also fails the test.
			if (result is T) {
				return (T) result;
			}
			// A mismatch and a null both end here, so callers cannot tell a missing property from
			// a stored default such as 0 or false, nor from a value of another type.
			return default(T);
		}

		
		/// <summary>
		/// No copy is made here, so the caller receives the same list reference the target
		/// returned.
		/// </summary>
		public List<string> GetTaggedAssets (string taglist)
		{
			return impl.GetTaggedAssets (taglist);
		}

		
		/// <summary>
		/// GoToScene and SwitchToScene forward to separate target methods. Any difference between
		/// going to and switching to a scene lies in the target.
		/// </summary>
		public void GoToScene (string assetId)
		{
			impl.GoToScene (assetId);
		}
		
		public void SwitchToScene (string assetId)
		{
			impl.SwitchToScene (assetId);
		}

		
		public void GoToShot (string assetId, string shotName)
		{
			impl.GoToShot (assetId, shotName);
		}

		
		public void SpawnInScene (string assetId, string shotName, string position, string rotation)
		{
			impl.SpawnInScene (assetId, shotName, position, rotation);
		}

		
		public void PlaySequence (string assetId, string sequenceparamkey)
		{
			impl.PlaySequence (assetId, sequenceparamkey);
		}

		
		public void PlayBackgroundSequence (string assetId, string sequenceparamkey, int channel)
		{
			impl.PlayBackgroundSequence (assetId, sequenceparamkey, channel);
		}

		
		public void QueryChoice (string assetId)
		{
			impl.QueryChoice (assetId);
		}

		
		public void RemoveCharacterFromParty (string assetId)
		{
			impl.RemoveCharacterFromParty (assetId);
		}

		
		public void RemoveItemFromInteractionList (string assetId, string itemparamname)
		{
			impl.RemoveItemFromInteractionList (assetId, itemparamname);
		}

		
		public void RemoveItemFromInteractionListConditioned (string assetId, string itemparamname, string condition)
		{
			impl.RemoveItemFromInteractionListConditioned (assetId, itemparamname, condition);
		}

		
		public void RemoveItemFromInteractionListCrossreferenced (string assetId, string itemparamname)
		{
			impl.RemoveItemFromInteractionListCrossreferenced (assetId, itemparamname);
		}

		
		public void RemoveItemFromInteractionListConditionedCrossreferenced (string assetId, string itemparamname, string conditionA, string conditionB)
		{
			impl.RemoveItemFromInteractionListConditionedCrossreferenced (assetId, itemparamname, conditionA, conditionB);
		}

		
		public void RemoveItemFromInventory (string assetId)
		{
			impl.RemoveItemFromInventory (assetId);
		}

		
		public void RemoveItemFromInventoryOfCharacter (string assetId, string characterparamname)
		{
			impl.RemoveItemFromInventoryOfCharacter (assetId, characterparamname);
		}

		
		/// <summary>
		/// The default null for data belongs to this declaration. C# picks default values from the
		/// static type at the call site, so a call made through an IExportedFunctions reference
		/// uses that interface's defaults instead.
		/// </summary>
		public void SendToAsset (string assetId, string eventString, object data = null)
		{
			impl.SendToAsset (assetId, eventString, data);
		}
		
		/// <summary>
		/// Unlike SendToAsset, data has no default here. A call must pass it, even if only as null,
		/// along with the delay.
		/// </summary>
		public void SendToAssetDelayed(string assetId, string eventString, object data, float delaytime)
		{
			impl.SendToAssetDelayed(assetId, eventString, data, delaytime);
		}
		
		public void ResetHistory (string assetId)
		{
			impl.ResetHistory (assetId);
		}

		
		public void SetCurrentChapter (string chapter)
		{
			impl.SetCurrentChapter (chapter);
		}

		
		public void SetCurrentCharacter (string assetId)
		{
			impl.SetCurrentCharacter (assetId);
		}

		
		public void SetCurrentCharacterName (string assetId,string textparamname)
		{
			impl.SetCurrentCharacterName (assetId, textparamname);
		}

		
		public void SetCurrentMouseOverText (string assetId, string textparamname)
		{
			impl.SetCurrentMouseOverText (assetId, textparamname);
		}

		
		/// <summary>
		/// When the caller omits condition, null is passed explicitly to the target rather than
		/// leaving the choice of default to the target's declaration.
		/// </summary>
		public void SetCurrentMouseOverTextConditioned (string assetId, string textparamname, string itemparamname, string condition = null)
		{
			impl.SetCurrentMouseOverTextConditioned (assetId, textparamname, itemparamname, condition);
		}

		
		public void SetCurrentMouseOverTextConditionedCrossreferenced (string assetId, string textparamname, string itemparamname, string conditionA, string conditionB)
		{
			impl.SetCurrentMouseOverTextConditionedCrossreferenced (assetId, textparamname, itemparamname, conditionA, conditionB);
		}

		
		public void SetCurrentMouseOverTextCrossreferenced (string assetId, string textparamname, string itemparamname)
		{
			impl.SetCurrentMouseOverTextCrossreferenced (assetId, textparamname, itemparamname);
		}

		
		public void SetCurrentShot (string sceneId, string shotname)
		{
			impl.SetCurrentShot (sceneId, shotname);
		}

		
		public void SetInteractionFlags (string assetId, int flags)
		{
			impl.SetInteractionFlags (assetId, flags);
		}

		
		public void SetInteractionMode (string assetId, string mode)
		{
			impl.SetInteractionMode (assetId, mode);
		}

		
		public void SetInteractionSequence (string assetId, string mode, string sequenceparamname)
		{
			impl.SetInteractionSequence (assetId, mode, sequenceparamname);
		}

		
		public void SetItemIconTag (string assetId, string tag)
		{
			impl.SetItemIconTag (assetId, tag);
		}

		
		public void SetProperty (string assetId, string key, object value)
		{
			impl.SetProperty (assetId, key, value);
		}

		
		public void SetTopicTitle (string assetId, string titleparamname)
		{
			impl.SetTopicTitle (assetId, titleparamname);
		}

		
		public void SetTopicSequence (string assetId, string sequenceparamname)
		{
			impl.SetTopicSequence (assetId, sequenceparamname);
		}

		
		public void SetUsedByInteractionSequence (string assetId, string itemparamname, string sequenceparamname)
		{
			impl.SetUsedByInteractionSequence (assetId, itemparamname, sequenceparamname);
		}

		
		public void SetUsedByInteractionSequenceCrossreferenced (string assetId, string itemparamname, string sequenceparamname)
		{
			impl.SetUsedByInteractionSequenceCrossreferenced (assetId, itemparamname, sequenceparamname);
		}

		
		public void SetUsedByInteractionSequenceConditioned (string assetId, string itemparamname, string sequenceparamname, string conditionstate)
		{
			impl.SetUsedByInteractionSequenceConditioned (assetId, itemparamname, sequenceparamname, conditionstate);
		}

		
		public void SetUsedByInteractionSequenceConditionedCrossreferenced (string assetId, string itemparamname, string sequenceparamname, string conditionA, string conditionB)
		{
			impl.SetUsedByInteractionSequenceConditionedCrossreferenced (assetId, itemparamname, sequenceparamname, conditionA, conditionB);
		}

		
		public void SetLocation (string assetId, string locatioparamnname)
		{
			impl.SetLocation (assetId, locatioparamnname);
		}

		
		public void RemoveFromScenes (string assetId)
		{
			impl.RemoveFromScenes (assetId);
		}

		
		public void SetNoTopicSequence (string assetId, string sequenceparamname)
		{
			impl.SetNoTopicSequence (assetId, sequenceparamname);
		}

		
		public void SetNotAllowedInteractionSequence (string assetId, string sequenceparamname)
		{
			impl.SetNotAllowedInteractionSequence (assetId, sequenceparamname);
		}

		
		public void SetNoTopicSequenceForCharacter (string assetId, string sequenceparamname,string characterparamname)
		{
			impl.SetNoTopicSequenceForCharacter (assetId, sequenceparamname,characterparamname);
		}

		
		public void SetTopicActive (string assetId, bool state)
		{
			impl.SetTopicActive (assetId, state);
		}

		
		public void SetDialogGroup (string group)
		{
			impl.SetDialogGroup (group);
		}

		
		public void SetVisualState (string assetId, string statename)
		{
			impl.SetVisualState (assetId, statename);
		}

		
		public void StartDialog (string assetId)
		{
			impl.StartDialog (assetId);
		}

		
		public void SetDefaultDialogGroup (string assetId, string group)
		{
			impl.SetDefaultDialogGroup (assetId, group);
		}

		
		public void StartMinigame (string assetId, string minigameparamname)
		{
			impl.StartMinigame (assetId, minigameparamname);
		}

		
		public void StopMinigame ()
		{
			impl.StopMinigame ();
		}

		
		public void UseItem (string assetId)
		{
			impl.UseItem (assetId);
		}

		
		public void GameOver ()
		{
			impl.GameOver ();
		}

		
		public void SetQuestSlotState (int page, int slot, string state)
		{
			impl.SetQuestSlotState (page, slot, state);
		}

		
		public void RemoveQuestSlotHint (string assetId, int questtId, int slot, int hint)
		{
			impl.RemoveQuestSlotHint (assetId, questtId, slot, hint);
		}

		
		public void RemoveQuestSlot (string assetId, int page, int slot)
		{
			impl.RemoveQuestSlot (assetId, page, slot);
		}

		
		public void SetNoteTitle (string assetId, int page, int note, string textparamname)
		{
			impl.SetNoteTitle (assetId, page, note, textparamname);
		}

		
		public void AddNoteSimpleText (string assetId, int page, int note, string textparamname)
		{
			impl.AddNoteSimpleText (assetId, page, note, textparamname);
		}

		
		public void AddNoteText (string assetId, int page, int note, string textparamname, string type, string attributes)
		{
			impl.AddNoteText (assetId, page, note, textparamname, type, attributes);
		}

		
		public void AddNoteImage (int page, int note, string imageId)
		{
			impl.AddNoteImage (page, note, imageId);
		}

		
		public void RemoveNote (int page, int note)
		{
			impl.RemoveNote (page, note);
		}

		
		public void SetQuestSlotHintsActive (string assetId, int slot, bool active)
		{
			impl.SetQuestSlotHintsActive (assetId, slot, active);
		}

		
		public void SetQuestPage (string assetId, int page)
		{
			impl.SetQuestPage (assetId, page);
		}

		
		/// <summary>
		/// The three persistence-flag methods keep no local record. Whether a flag added through
		/// AddPersistenceFlag is later reported by HasPersistenceFlag rests entirely on the target.
		/// </summary>
		public bool HasPersistenceFlag (string flag)
		{
			return impl.HasPersistenceFlag (flag);
		}
		public void AddPersistenceFlag (string flag)
		{
			impl.AddPersistenceFlag (flag);
		}

		public void RemovePersistenceFlag (string flag)
		{
			impl.RemovePersistenceFlag (flag);
		}

		/// <summary>
		/// The achievement calls likewise only forward, so no count or flag is tracked in this
		/// class.
		/// </summary>
		public void GrantAchievement (string id)
		{
			impl.GrantAchievement (id);
		}

		public void IncrementAchievement (string id)
		{
			impl.IncrementAchievement (id);
		}

		public void AddAchievementFlag (string id, string flag)
		{
			impl.AddAchievementFlag (id, flag);
		}

		/// <summary>
		/// Position and rotation come back as strings formatted by the target, and this class does
		/// no parsing of them.
		/// </summary>
		public string GetAvatarPosition()
		{
			return impl.GetAvatarPosition();
		}

		public string GetAvatarRotation()
		{
			return impl.GetAvatarRotation();
		}
		
	}
}
