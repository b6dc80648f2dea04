/*
 * Holds the logic for the abschnitt_11 assets: each class derives from LogicBase and its private
 * handlers can be reached only by string lookup. GetActionDelegate turns a handler name into an
 * ActionDelegate, GetConditionDelegate turns a name into a ConditionDelegate, and both return null
 * for any name they don't know. Most handlers pass their own class name as the asset id to
 * inherited calls such as SetInteractionMode, SetInteractionSequence and SetProperty. Classes
 * reach one another only through SendToAsset or GoToScene: the two kordel items exchange their
 * ids, scenes_a11_rabennest messages characters_butler, and items_starter switches to
 * scenes_a11_schatzkammer_zerstoert. Most handlers ignore eventdata, the scene enter and leave
 * handlers forward it, and the two conditions compare it to an asset id.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Logic for the first cord item; every handler targets its own id. Its conditional use branch
	/// waits for the id of items_a11_schatzkammer_kordel2, which sends that id here as used_by
	/// data.
	/// </summary>
	[System.Serializable]
	public class items_a11_schatzkammer_kordel1 : LogicBase
	{
		/// <summary>
		/// First examine setup with examineSequence01 and mouseOverText01; entry_ex2_action and
		/// entry_use_action later replace the examine sequence with examineSequence02.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel1", "examine");
			SetInteractionSequence("items_a11_schatzkammer_kordel1", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel1", "mouseOverText01");
		}
		/// <summary>
		/// Switches to use mode but passes the key "none" as the use sequence, while examine gets
		/// examineSequence02 and the text becomes mouseOverText03.
		/// </summary>
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel1", "use");
			SetInteractionSequence("items_a11_schatzkammer_kordel1", "use", "none");
			SetInteractionSequence("items_a11_schatzkammer_kordel1", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel1", "mouseOverText03");
		}
		/// <summary>
		/// Sets only the mode to "none"; sequences, list entries and mouse-over texts set by
		/// earlier handlers are not touched.
		/// </summary>
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel1", "none");
		}
		/// <summary>
		/// The key usedByItem01 is added to the interaction list first and is then reused as the
		/// cross-reference for usedByMo01_01. After that the plain text is set to mouseOverText03,
		/// the mode to use and examine to examineSequence02.
		/// </summary>
		private void entry_use_action(object eventdata)
		{
			AddItemToInteractionList("items_a11_schatzkammer_kordel1", "usedByItem01");
			SetCurrentMouseOverTextCrossreferenced("items_a11_schatzkammer_kordel1", "usedByMo01_01", "usedByItem01");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel1", "mouseOverText03");
			SetInteractionMode("items_a11_schatzkammer_kordel1", "use");
			SetInteractionSequence("items_a11_schatzkammer_kordel1", "examine", "examineSequence02");
		}
		/// <summary>
		/// Take mode with takeSequence01 and mouseOverText02; unlike the kordel2 version, this
		/// handler leaves the examine sequence unchanged.
		/// </summary>
		private void entry_take_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel1", "take");
			SetInteractionSequence("items_a11_schatzkammer_kordel1", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel1", "mouseOverText02");
		}
		/// <summary>
		/// Moves the asset to pos02 and sets examined to true. transition_transition6_action makes
		/// the same two calls, so both names give identical behavior.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetLocation("items_a11_schatzkammer_kordel1", "pos02");
			SetProperty("items_a11_schatzkammer_kordel1", "examined", true);
		}
		/// <summary>
		/// Calls UseItem on this asset; transition_transition5_action makes the same call.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			UseItem("items_a11_schatzkammer_kordel1");
		}
		/// <summary>
		/// Removes this asset from its scenes by id; no handler in this class adds it back.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			RemoveFromScenes("items_a11_schatzkammer_kordel1");
		}
		/// <summary>
		/// Plays usedBySequence01_01. Its name pairs with transition_transition4_cond, the only
		/// condition this class resolves.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			PlaySequence("items_a11_schatzkammer_kordel1", "usedBySequence01_01");
		}
		private void transition_transition5_action(object eventdata)
		{
			UseItem("items_a11_schatzkammer_kordel1");
		}
		private void transition_transition6_action(object eventdata)
		{
			SetLocation("items_a11_schatzkammer_kordel1", "pos02");
			SetProperty("items_a11_schatzkammer_kordel1", "examined", true);
		}
		/// <summary>
		/// The cast gives false for null and throws InvalidCastException for a payload that is not
		/// a string. Example: kordel2's transition5 handler sends "items_a11_schatzkammer_kordel2"
		/// as used_by data, so this returns true; any other id returns false.
		/// </summary>
		private bool transition_transition4_cond(object eventdata)
		{
			return (string)eventdata == "items_a11_schatzkammer_kordel2";
		}
		/// <summary>
		/// Maps each of the eleven handler names to a new delegate bound to this instance. Matching
		/// is exact and case-sensitive, and any other name, including null, falls through to null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case "entry_ex2_action":
					return new ActionDelegate(entry_ex2_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_use_action":
					return new ActionDelegate(entry_use_action);
				case "entry_take_action":
					return new ActionDelegate(entry_take_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
			}
			return null;
		}
		/// <summary>
		/// Only transition_transition4_cond resolves; every other name, null included, returns
		/// null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition4_cond":
					return new ConditionDelegate(transition_transition4_cond);
			}
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Mirrors items_a11_schatzkammer_kordel1 with the same handler names. Here the condition
	/// expects the first cord's id, and transition5 notifies that cord and then ends this one.
	/// </summary>
	[System.Serializable]
	public class items_a11_schatzkammer_kordel2 : LogicBase
	{
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel2", "examine");
			SetInteractionSequence("items_a11_schatzkammer_kordel2", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel2", "mouseOverText01");
		}
		/// <summary>
		/// Like the kordel1 version, but it leaves the mouse-over text untouched.
		/// </summary>
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel2", "use");
			SetInteractionSequence("items_a11_schatzkammer_kordel2", "use", "none");
			SetInteractionSequence("items_a11_schatzkammer_kordel2", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel2", "none");
		}
		/// <summary>
		/// Sets use mode first, then adds usedByItem01 with no cross-referenced text. kordel1 pairs
		/// that key with usedByMo01_01.
		/// </summary>
		private void entry_use_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel2", "use");
			AddItemToInteractionList("items_a11_schatzkammer_kordel2", "usedByItem01");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel2", "mouseOverText03");
			SetInteractionSequence("items_a11_schatzkammer_kordel2", "examine", "examineSequence02");
		}
		/// <summary>
		/// Also sets the examine sequence to examineSequence02, which the kordel1 take handler does
		/// not do.
		/// </summary>
		private void entry_take_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_kordel2", "take");
			SetInteractionSequence("items_a11_schatzkammer_kordel2", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_kordel2", "mouseOverText02");
			SetInteractionSequence("items_a11_schatzkammer_kordel2", "examine", "examineSequence02");
		}
		/// <summary>
		/// Identical to transition_transition6_action: moves the asset to pos02 and sets examined
		/// to true.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetLocation("items_a11_schatzkammer_kordel2", "pos02");
			SetProperty("items_a11_schatzkammer_kordel2", "examined", true);
		}
		private void transition_undefined_action(object eventdata)
		{
			UseItem("items_a11_schatzkammer_kordel2");
		}
		private void transition_transition3_action(object eventdata)
		{
			RemoveFromScenes("items_a11_schatzkammer_kordel2");
		}
		/// <summary>
		/// Unlike kordel1, transition4 here is a plain UseItem with no condition; this class's
		/// conditional branch is transition5.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			UseItem("items_a11_schatzkammer_kordel2");
		}
		/// <summary>
		/// Order matters. It first sends used_by to items_a11_schatzkammer_kordel1 with this cord's
		/// id as data, the value kordel1's transition_transition4_cond tests for. Then it sends
		/// kill with null data to this asset itself.
		/// </summary>
		private void transition_transition5_action(object eventdata)
		{
			SendToAsset("items_a11_schatzkammer_kordel1", "used_by", "items_a11_schatzkammer_kordel2");
			SendToAsset("items_a11_schatzkammer_kordel2", "kill", null);
		}
		private void transition_transition6_action(object eventdata)
		{
			SetLocation("items_a11_schatzkammer_kordel2", "pos02");
			SetProperty("items_a11_schatzkammer_kordel2", "examined", true);
		}
		/// <summary>
		/// Same string test as kordel1's condition, but it matches
		/// "items_a11_schatzkammer_kordel1". Null yields false and a non-string payload throws
		/// InvalidCastException.
		/// </summary>
		private bool transition_transition5_cond(object eventdata)
		{
			return (string)eventdata == "items_a11_schatzkammer_kordel1";
		}
		/// <summary>
		/// Eleven names, each resolving to a new delegate; an unknown or null name returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case "entry_ex2_action":
					return new ActionDelegate(entry_ex2_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_use_action":
					return new ActionDelegate(entry_use_action);
				case "entry_take_action":
					return new ActionDelegate(entry_take_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
			}
			return null;
		}
		/// <summary>
		/// Only transition_transition5_cond resolves; every other name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition5_cond":
					return new ConditionDelegate(transition_transition5_cond);
			}
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Logic for items_a11_schatzkammer_loch: four examine variants, three item keys it can be used
	/// by and one transition that plays a sequence. It has no conditions.
	/// </summary>
	[System.Serializable]
	public class items_a11_schatzkammer_loch : LogicBase
	{
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_loch", "none");
		}
		/// <summary>
		/// Only swaps the examine sequence to examineSequence03; mode and text are not touched.
		/// </summary>
		private void entry_ex3a_action(object eventdata)
		{
			SetInteractionSequence("items_a11_schatzkammer_loch", "examine", "examineSequence03");
		}
		/// <summary>
		/// Same as entry_ex3a_action but with examineSequence04.
		/// </summary>
		private void entry_ex3b_action(object eventdata)
		{
			SetInteractionSequence("items_a11_schatzkammer_loch", "examine", "examineSequence04");
		}
		/// <summary>
		/// Sets examineSequence02 and is the only handler in this class that sets a property,
		/// marking examined as true.
		/// </summary>
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a11_schatzkammer_loch", "examine", "examineSequence02");
			SetProperty("items_a11_schatzkammer_loch", "examined", true);
		}
		/// <summary>
		/// Sets up examine, then registers three item keys in the same three steps: add the key to
		/// the interaction list, bind its used-by sequence, then set usedByMo01_01 conditioned on
		/// that key with null as the last argument. usedByItem01 gets usedBySequence01_01;
		/// usedByItem02 and usedByItem03 both get usedBySequence02_02.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_loch", "examine");
			SetInteractionSequence("items_a11_schatzkammer_loch", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_loch", "mouseOverText01");
			AddItemToInteractionList("items_a11_schatzkammer_loch", "usedByItem01");
			SetUsedByInteractionSequence("items_a11_schatzkammer_loch", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a11_schatzkammer_loch", "usedByMo01_01", "usedByItem01", null);
			AddItemToInteractionList("items_a11_schatzkammer_loch", "usedByItem02");
			SetUsedByInteractionSequence("items_a11_schatzkammer_loch", "usedByItem02", "usedBySequence02_02");
			SetCurrentMouseOverTextConditioned("items_a11_schatzkammer_loch", "usedByMo01_01", "usedByItem02", null);
			AddItemToInteractionList("items_a11_schatzkammer_loch", "usedByItem03");
			SetUsedByInteractionSequence("items_a11_schatzkammer_loch", "usedByItem03", "usedBySequence02_02");
			SetCurrentMouseOverTextConditioned("items_a11_schatzkammer_loch", "usedByMo01_01", "usedByItem03", null);
		}
		/// <summary>
		/// Plays usedBySequence01_01 by name, the sequence entry_ex1_action binds to usedByItem01.
		/// </summary>
		private void transition_transition7_action(object eventdata)
		{
			PlaySequence("items_a11_schatzkammer_loch", "usedBySequence01_01");
		}
		/// <summary>
		/// Six handler names resolve; any other name returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_ex3a_action":
					return new ActionDelegate(entry_ex3a_action);
				case "entry_ex3b_action":
					return new ActionDelegate(entry_ex3b_action);
				case "entry_ex2_action":
					return new ActionDelegate(entry_ex2_action);
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case "transition_transition7_action":
					return new ActionDelegate(transition_transition7_action);
			}
			return null;
		}
		/// <summary>
		/// No conditions: every lookup returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Two-stage examine logic: entry_unexamined_action sets mode, first sequence and text;
	/// entry_examined_action only swaps in examineSequence02; entry_off_action sets the mode to
	/// none.
	/// </summary>
	[System.Serializable]
	public class items_a11_schatzkammer_sarkophag : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_sarkophag", "examine");
			SetInteractionSequence("items_a11_schatzkammer_sarkophag", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_sarkophag", "mouseOverText01");
		}
		private void entry_examined_action(object eventdata)
		{
			SetInteractionSequence("items_a11_schatzkammer_sarkophag", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_sarkophag", "none");
		}
		/// <summary>
		/// Only the three entry names resolve, since this class has no transition handlers.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Rope item with examine and use entries; its two transitions set a position and a flag, or
	/// call UseItem.
	/// </summary>
	[System.Serializable]
	public class items_a11_schatzkammer_seil : LogicBase
	{
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_seil", "none");
		}
		/// <summary>
		/// Unlike the kordel items, use mode here gets a real sequence, useSequence01, and
		/// mouseOverText02.
		/// </summary>
		private void entry_use_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_seil", "use");
			SetInteractionSequence("items_a11_schatzkammer_seil", "use", "useSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_seil", "mouseOverText02");
		}
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_seil", "examine");
			SetInteractionSequence("items_a11_schatzkammer_seil", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_seil", "mouseOverText01");
		}
		/// <summary>
		/// Moves to pos01, not the pos02 the cord items use, and sets the property activ to true.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetLocation("items_a11_schatzkammer_seil", "pos01");
			SetProperty("items_a11_schatzkammer_seil", "activ", true);
		}
		/// <summary>
		/// Calls UseItem on this asset only.
		/// </summary>
		private void transition_transition1_action(object eventdata)
		{
			UseItem("items_a11_schatzkammer_seil");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_use_action":
					return new ActionDelegate(entry_use_action);
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Same three-entry pattern as items_a11_schatzkammer_sarkophag, applied to its own id.
	/// </summary>
	[System.Serializable]
	public class items_a11_schatzkammer_zerstoerung : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_zerstoerung", "examine");
			SetInteractionSequence("items_a11_schatzkammer_zerstoerung", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a11_schatzkammer_zerstoerung", "mouseOverText01");
		}
		private void entry_examined_action(object eventdata)
		{
			SetInteractionSequence("items_a11_schatzkammer_zerstoerung", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a11_schatzkammer_zerstoerung", "none");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Exit item: entry_door_action puts it into leave mode with leaveSequence01, and its
	/// transition calls GoToScene with scenes_a11_schatzkammer_zerstoert, a scene whose class is in
	/// this file.
	/// </summary>
	[System.Serializable]
	public class items_starter : LogicBase
	{
		private void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_starter", "leave");
			SetInteractionSequence("items_starter", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_starter", "mouseOverText01");
		}
		/// <summary>
		/// The only argument is a scene id, not this asset's id.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a11_schatzkammer_zerstoert");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return new ActionDelegate(entry_door_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Scene logic: its enter and leave handlers forward the incoming eventdata unchanged to the
	/// scene's own id, and one more handler plays seq01.
	/// </summary>
	[System.Serializable]
	public class scenes_a11_eingangsbereich : LogicBase
	{
		/// <summary>
		/// eventdata is passed through as is, including null.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			SendToAsset("scenes_a11_eingangsbereich", "enter", eventdata);
		}
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a11_eingangsbereich", "leave", eventdata);
		}
		private void transition_transition_action(object eventdata)
		{
			PlaySequence("scenes_a11_eingangsbereich", "seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Scene logic laid out like scenes_a11_eingangsbereich with two more handlers: one queues
	/// seq03, the other plays seq02 and notifies three other assets.
	/// </summary>
	[System.Serializable]
	public class scenes_a11_keller : LogicBase
	{
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a11_keller", "enter", eventdata);
		}
		private void transition_transition5_action(object eventdata)
		{
			SendToAsset("scenes_a11_keller", "leave", eventdata);
		}
		/// <summary>
		/// Uses EnqueueSequence instead of PlaySequence for seq03, unlike the other sequence
		/// handlers in this scene.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			EnqueueSequence("scenes_a11_keller", "seq03");
		}
		private void transition_transition_action(object eventdata)
		{
			PlaySequence("scenes_a11_keller", "seq01");
		}
		/// <summary>
		/// Plays seq02 first, then sends lampe to items_a11_keller_loch and items_a11_keller_wand
		/// and taschenlampe to tasks_licht, each with null data.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			PlaySequence("scenes_a11_keller", "seq02");
			SendToAsset("items_a11_keller_loch", "lampe", null);
			SendToAsset("items_a11_keller_wand", "lampe", null);
			SendToAsset("tasks_licht", "taschenlampe", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
				case "transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Scene logic with forwarded enter and leave events, seq01 and a handler that queues seq02 and
	/// messages characters_butler.
	/// </summary>
	[System.Serializable]
	public class scenes_a11_rabennest : LogicBase
	{
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a11_rabennest", "enter", eventdata);
		}
		private void transition_transition5_action(object eventdata)
		{
			SendToAsset("scenes_a11_rabennest", "leave", eventdata);
		}
		private void transition_transition_action(object eventdata)
		{
			PlaySequence("scenes_a11_rabennest", "seq01");
		}
		/// <summary>
		/// Queues seq02, then sends raten_vorbei with null data to characters_butler. That is the
		/// same name as the property characters_butler.entry_normal_action sets to true.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			EnqueueSequence("scenes_a11_rabennest", "seq02");
			SendToAsset("characters_butler", "raten_vorbei", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Target of the GoToScene call in items_starter; same enter, leave and seq01 layout as
	/// scenes_a11_eingangsbereich.
	/// </summary>
	[System.Serializable]
	public class scenes_a11_schatzkammer_zerstoert : LogicBase
	{
		private void transition_transition3_action(object eventdata)
		{
			SendToAsset("scenes_a11_schatzkammer_zerstoert", "enter", eventdata);
		}
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a11_schatzkammer_zerstoert", "leave", eventdata);
		}
		private void transition_transition_action(object eventdata)
		{
			PlaySequence("scenes_a11_schatzkammer_zerstoert", "seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Character logic with a talk setup, two entries that choose the default dialog group, and a
	/// transition that starts the dialog.
	/// </summary>
	[System.Serializable]
	public class characters_butler : LogicBase
	{
		/// <summary>
		/// Talk mode plus the examine sequence, mouseOverText01 and the no-topic sequence noTalk01;
		/// unlike characters_direktor, no talk sequence is set.
		/// </summary>
		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_butler", "talk");
			SetInteractionSequence("characters_butler", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_butler", "mouseOverText01");
			SetNoTopicSequence("characters_butler", "noTalk01");
		}
		private void entry_raten_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_butler", "raten");
		}
		/// <summary>
		/// Sets raten_vorbei to true before setting the default dialog group to default.
		/// </summary>
		private void entry_normal_action(object eventdata)
		{
			SetProperty("characters_butler", "raten_vorbei", true);
			SetDefaultDialogGroup("characters_butler", "default");
		}
		/// <summary>
		/// Calls StartDialog with only this character's id; the group chosen by the entries above
		/// is not passed here.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			StartDialog("characters_butler");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_State1_action":
					return new ActionDelegate(entry_State1_action);
				case "entry_raten_action":
					return new ActionDelegate(entry_raten_action);
				case "entry_normal_action":
					return new ActionDelegate(entry_normal_action);
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// Character logic whose two entries differ only in the talk sequence, and whose transition
	/// starts the dialog.
	/// </summary>
	[System.Serializable]
	public class characters_direktor : LogicBase
	{
		/// <summary>
		/// Sets talk mode and the examine, no-topic and talk sequences together; entry_talk2_action
		/// later replaces only the talk sequence, with talkSequence02.
		/// </summary>
		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_direktor", "talk");
			SetInteractionSequence("characters_direktor", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_direktor", "mouseOverText01");
			SetNoTopicSequence("characters_direktor", "noTalk01");
			SetInteractionSequence("characters_direktor", "talk", "talkSequence01");
		}
		private void entry_talk2_action(object eventdata)
		{
			SetInteractionSequence("characters_direktor", "talk", "talkSequence02");
		}
		/// <summary>
		/// Calls StartDialog with only this character's id; no dialog group is set anywhere in this
		/// class.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			StartDialog("characters_direktor");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_talk1_action":
					return new ActionDelegate(entry_talk1_action);
				case "entry_talk2_action":
					return new ActionDelegate(entry_talk2_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
