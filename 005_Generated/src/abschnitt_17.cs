/*
 * Defines one state-logic class per item, scene, character or sequence asset. Each class derives
 * from LogicBase and declares no fields of its own. Its private handlers take an object payload
 * and do their work only through LogicBase calls, passing the asset's own name as a string
 * literal. GetActionDelegate and GetConditionDelegate turn a handler's name string into a
 * delegate, and return null for any name they do not list. The classes refer to each other only by
 * name strings, never by references: items_starter goes to scenes_a17_zelle, and
 * items_a17_zelle_becher and items_a17_zelle_nagel each send or test for the other's name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_17
	{
		/// <summary>
		/// The attribute marks the type for runtime serialization. The class adds no fields, so it
		/// contributes nothing beyond what LogicBase holds.
		/// </summary>
		[Serializable]
		public class items_a17_frachtraum_schlauch : LogicBase
		{
			#region Action Delegates
			/// <summary>
			/// Sets up examining: mode "examine", the first examine sequence and the first
			/// mouse-over text, each keyed by this asset's name. entry_ex2_action later changes
			/// only the examine sequence and does not repeat the mode or text calls.
			/// </summary>
			private void entry_ex1_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_schlauch", "examine");
				SetInteractionSequence("items_a17_frachtraum_schlauch", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_frachtraum_schlauch", "mouseOverText01");
			}

			private void entry_ex2_action(object eventdata)
			{
				// Replaces examineSequence01 with examineSequence02 for the same "examine" mode.
				// The mode and mouse-over text are left as entry_ex1_action set them.
				SetInteractionSequence("items_a17_frachtraum_schlauch", "examine", "examineSequence02");
			}

			private void entry_off_action(object eventdata)
			{
				// Clears only the interaction mode. No sequence, mouse-over text or property set
				// elsewhere in this class is reset here.
				SetInteractionMode("items_a17_frachtraum_schlauch", "none");
			}

			/// <summary>
			/// Switches the asset to "use" with the use sequence named "none" and a second
			/// mouse-over text. It still assigns examineSequence03 to the "examine" mode, so a
			/// third examine sequence is kept ready even though the current mode is "use".
			/// </summary>
			private void entry_use1_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_schlauch", "use");
				SetInteractionSequence("items_a17_frachtraum_schlauch", "use", "none");
				SetCurrentMouseOverText("items_a17_frachtraum_schlauch", "mouseOverText02");
				SetInteractionSequence("items_a17_frachtraum_schlauch", "examine", "examineSequence03");
			}

			private void transition_transition_action(object eventdata)
			{
				// Moves the asset to the location named pos02. items_a17_frachtraum_umlenkrolle
				// uses pos01 in its own SetLocation call.
				SetLocation("items_a17_frachtraum_schlauch", "pos02");
			}

			private void transition_transition2_action(object eventdata)
			{
				UseItem("items_a17_frachtraum_schlauch");
			}

			private void transition_transition4_action(object eventdata)
			{
				// transition4, transition5 and transition6 each set one boolean property to true.
				// Nothing in this class ever sets am_haken, an_umlenkrolle or am_gitter back to
				// false.
				SetProperty("items_a17_frachtraum_schlauch", "am_haken", true);
			}

			private void transition_transition5_action(object eventdata)
			{
				SetProperty("items_a17_frachtraum_schlauch", "an_umlenkrolle", true);
			}

			private void transition_transition6_action(object eventdata)
			{
				SetProperty("items_a17_frachtraum_schlauch", "am_gitter", true);
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Returns the private method whose name equals delegateName, converted to
			/// ActionDelegate. The case labels repeat the method names exactly, so a method renamed
			/// without its label is no longer found. A switch on a string compares
			/// case-sensitively, and a null name matches no case rather than throwing, so unknown
			/// or null names reach return null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_ex1_action":
					return entry_ex1_action;
				case "entry_ex2_action":
					return entry_ex2_action;
				case "entry_off_action":
					return entry_off_action;
				case "entry_use1_action":
					return entry_use1_action;
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_transition2_action":
					return transition_transition2_action;
				case "transition_transition4_action":
					return transition_transition4_action;
				case "transition_transition5_action":
					return transition_transition5_action;
				case "transition_transition6_action":
					return transition_transition6_action;
				}
				return null;
			}

			/// <summary>
			/// No condition handlers exist in this class. The empty switch lets every name, null
			/// included, fall through to null.
			/// </summary>
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Three handlers with the same shape as the door and several cell items: unexamined sets
		/// mode, first examine sequence and first text; examined swaps only the sequence; off
		/// clears the mode. There are no transition actions, so this asset never moves, is never
		/// used and is never removed.
		/// </summary>
		[Serializable]
		public class items_a17_frachtraum_schott : LogicBase
		{
			#region Action Delegates
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_schott", "examine");
				SetInteractionSequence("items_a17_frachtraum_schott", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_frachtraum_schott", "mouseOverText01");
			}

			private void entry_examined_action(object eventdata)
			{
				SetInteractionSequence("items_a17_frachtraum_schott", "examine", "examineSequence02");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_schott", "none");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Lists only the three entry handlers. Any transition name asked for here yields null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_off_action":
					return entry_off_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Same three-handler layout as items_a17_frachtraum_schott, differing only in the asset
		/// name passed to each call.
		/// </summary>
		[Serializable]
		public class items_a17_frachtraum_tuer : LogicBase
		{
			#region Action Delegates
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_tuer", "examine");
				SetInteractionSequence("items_a17_frachtraum_tuer", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_frachtraum_tuer", "mouseOverText01");
			}

			private void entry_examined_action(object eventdata)
			{
				SetInteractionSequence("items_a17_frachtraum_tuer", "examine", "examineSequence02");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_tuer", "none");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Name-to-method lookup for the three entry handlers; every other name returns null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_off_action":
					return entry_off_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Item logic with an examine state, a use state, an off state and four transition handlers
		/// covering removal, use and relocation.
		/// </summary>
		[Serializable]
		public class items_a17_frachtraum_umlenkrolle : LogicBase
		{
			#region Action Delegates
			private void entry_ex1_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_umlenkrolle", "examine");
				SetInteractionSequence("items_a17_frachtraum_umlenkrolle", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_frachtraum_umlenkrolle", "mouseOverText01");
			}

			/// <summary>
			/// Unlike the hose's use1 handler, which sets its extra examine sequence last, this one
			/// sets examineSequence02 first and then switches to "use". The four calls target
			/// separate settings, so their relative order does not change which values are passed.
			/// </summary>
			private void entry_use1_action(object eventdata)
			{
				SetInteractionSequence("items_a17_frachtraum_umlenkrolle", "examine", "examineSequence02");

				SetInteractionMode("items_a17_frachtraum_umlenkrolle", "use");
				SetInteractionSequence("items_a17_frachtraum_umlenkrolle", "use", "none");
				SetCurrentMouseOverText("items_a17_frachtraum_umlenkrolle", "mouseOverText02");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_umlenkrolle", "none");
			}

			/// <summary>
			/// transition1 and transition3 have identical bodies. Each is still listed separately
			/// in GetActionDelegate under its own name.
			/// </summary>
			private void transition_transition1_action(object eventdata)
			{
				RemoveFromScenes("items_a17_frachtraum_umlenkrolle");
			}

			private void transition_transition2_action(object eventdata)
			{
				UseItem("items_a17_frachtraum_umlenkrolle");
			}

			private void transition_transition3_action(object eventdata)
			{
				RemoveFromScenes("items_a17_frachtraum_umlenkrolle");
			}

			private void transition_transition4_action(object eventdata)
			{
				// Places this asset at pos01.
				SetLocation("items_a17_frachtraum_umlenkrolle", "pos01");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Exposes all seven action handlers by name. The name "transition_transition1_action"
			/// and the name "transition_transition3_action" both lead to a RemoveFromScenes call.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_ex1_action":
					return entry_ex1_action;
				case "entry_use1_action":
					return entry_use1_action;
				case "entry_off_action":
					return entry_off_action;
				case "transition_transition1_action":
					return transition_transition1_action;
				case "transition_transition2_action":
					return transition_transition2_action;
				case "transition_transition3_action":
					return transition_transition3_action;
				case "transition_transition4_action":
					return transition_transition4_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// The smallest item class here: one examine state and one off state, with no second
		/// examine sequence, no use state and no transitions.
		/// </summary>
		[Serializable]
		public class items_a17_frachtraum_zelle : LogicBase
		{
			#region Action Delegates
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_zelle", "examine");
				SetInteractionSequence("items_a17_frachtraum_zelle", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_frachtraum_zelle", "mouseOverText01");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_frachtraum_zelle", "none");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_off_action":
					return entry_off_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Cup item whose logic links to items_a17_zelle_nagel in both directions through name
		/// strings: it sends that asset a message and tests a payload against its name.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_becher : LogicBase
		{
			#region Action Delegates
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_becher", "examine");
				SetInteractionSequence("items_a17_zelle_becher", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_zelle_becher", "mouseOverText01");
			}

			/// <summary>
			/// Sets the use sequence to "none" before switching the mode to "use". It also adds
			/// item01 to the interaction list, which no handler in this class removes again.
			/// </summary>
			private void entry_use_action(object eventdata)
			{
				SetInteractionSequence("items_a17_zelle_becher", "use", "none");
				SetInteractionMode("items_a17_zelle_becher", "use");
				SetCurrentMouseOverText("items_a17_zelle_becher", "mouseOverText02");
				AddItemToInteractionList("items_a17_zelle_becher", "item01");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_becher", "none");
			}

			private void transition_transition1_action(object eventdata)
			{
				// Calls UseItem on this asset's own name.
				UseItem("items_a17_zelle_becher");
			}

			private void transition_transition3_action(object eventdata)
			{
				// Sends "used_by" to items_a17_zelle_nagel with this asset's name as the payload.
				// That payload is exactly the string nagel's transition_transition2_cond compares
				// against, so changing either literal breaks the link.
				SendToAsset("items_a17_zelle_nagel", "used_by", "items_a17_zelle_becher");
			}

			#endregion
			#region Condition Delegates
			/// <summary>
			/// The explicit (string) cast throws InvalidCastException when the payload is a
			/// non-string object. A null payload casts to null and compares false. String ==
			/// compares values ordinally, so "items_a17_zelle_nagel" in any other case or spelling
			/// fails.
			/// </summary>
			private bool transition_transition3_cond(object eventdata)
			{
				return ((((string) eventdata) == "items_a17_zelle_nagel"));
			}
			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_use_action":
					return entry_use_action;
				case "entry_off_action":
					return entry_off_action;
				case "transition_transition1_action":
					return transition_transition1_action;
				case "transition_transition3_action":
					return transition_transition3_action;
				}
				return null;
			}

			/// <summary>
			/// Only transition_transition3_cond is available; all other condition names return
			/// null.
			/// </summary>
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "transition_transition3_cond":
					return transition_transition3_cond;
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Board item whose unexamined state can be the target of two items and whose combined
		/// examine/use state withdraws both.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_brett : LogicBase
		{
			#region Action Delegates
			/// <summary>
			/// After the usual examine setup, this registers two used-by entries. Each entry gets
			/// its own used-by sequence and a mouse-over text conditioned on that entry, so
			/// usedByMo01_01 belongs to usedByItem01 and usedByMo02_01 to usedByItem02.
			/// </summary>
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_brett", "examine");
				SetInteractionSequence("items_a17_zelle_brett", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_zelle_brett", "mouseOverText01");

				AddItemToInteractionList("items_a17_zelle_brett", "usedByItem01");
				SetUsedByInteractionSequence("items_a17_zelle_brett", "usedByItem01", "usedBySequence01_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_brett", "usedByMo01_01", "usedByItem01");
				AddItemToInteractionList("items_a17_zelle_brett", "usedByItem02");
				SetUsedByInteractionSequence("items_a17_zelle_brett", "usedByItem02", "usedBySequence02_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_brett", "usedByMo02_01", "usedByItem02");
			}

			/// <summary>
			/// Sets examineSequence02 and switches to "use" in one handler. It then calls
			/// RemoveItemFromInteractionList for both entries added in entry_unexamined_action.
			/// </summary>
			private void entry_ex_use_action(object eventdata)
			{
				SetInteractionSequence("items_a17_zelle_brett", "examine", "examineSequence02");

				SetInteractionMode("items_a17_zelle_brett", "use");
				SetInteractionSequence("items_a17_zelle_brett", "use", "none");
				SetCurrentMouseOverText("items_a17_zelle_brett", "mouseOverText02");
				RemoveItemFromInteractionList("items_a17_zelle_brett", "usedByItem01");
				RemoveItemFromInteractionList("items_a17_zelle_brett", "usedByItem02");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_brett", "none");
			}

			private void transition_transition2_action(object eventdata)
			{
				UseItem("items_a17_zelle_brett");
			}

			#endregion
			#region Condition Delegates
			/// <summary>
			/// Accepts only the payload string "items_a17_zelle_decke". The cast rules for null and
			/// non-string payloads are the same as in items_a17_zelle_becher.
			/// </summary>
			private bool transition_transition_cond(object eventdata)
			{
				return ((((string) eventdata) == "items_a17_zelle_decke"));
			}
			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Four action names resolve; the class has no action named for
			/// transition_transition_cond's transition.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_ex_use_action":
					return entry_ex_use_action;
				case "entry_off_action":
					return entry_off_action;
				case "transition_transition2_action":
					return transition_transition2_action;
				}
				return null;
			}

			/// <summary>
			/// Returns transition_transition_cond for its exact name and null for anything else.
			/// </summary>
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "transition_transition_cond":
					return transition_transition_cond;
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Blanket item with examine, off and use states and a single UseItem transition.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_decke : LogicBase
		{
			#region Action Delegates
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_decke", "examine");
				SetInteractionSequence("items_a17_zelle_decke", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_zelle_decke", "mouseOverText01");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_decke", "none");
			}

			/// <summary>
			/// Switches to "use" with the use sequence "none" and the second mouse-over text. No
			/// examine sequence is changed here.
			/// </summary>
			private void entry_use_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_decke", "use");
				SetInteractionSequence("items_a17_zelle_decke", "use", "none");
				SetCurrentMouseOverText("items_a17_zelle_decke", "mouseOverText02");
			}

			private void transition_transition2_action(object eventdata)
			{
				UseItem("items_a17_zelle_decke");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Lookup for the four handlers, listed in declaration order; other names return null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_off_action":
					return entry_off_action;
				case "entry_use_action":
					return entry_use_action;
				case "transition_transition2_action":
					return transition_transition2_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Grille item with no use state and no transitions. Its unexamined handler registers two
		/// used-by entries that no handler in this class removes.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_gitter : LogicBase
		{
			#region Action Delegates
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_gitter", "none");
			}

			private void entry_examined_action(object eventdata)
			{
				SetInteractionSequence("items_a17_zelle_gitter", "examine", "examineSequence02");
			}

			/// <summary>
			/// Same examine setup as the board, including usedByItem01 and usedByItem02 with their
			/// own sequences and conditioned texts. entry_examined_action above later replaces only
			/// the examine sequence.
			/// </summary>
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_gitter", "examine");
				SetInteractionSequence("items_a17_zelle_gitter", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_zelle_gitter", "mouseOverText01");

				AddItemToInteractionList("items_a17_zelle_gitter", "usedByItem01");
				SetUsedByInteractionSequence("items_a17_zelle_gitter", "usedByItem01", "usedBySequence01_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_gitter", "usedByMo01_01", "usedByItem01");
				AddItemToInteractionList("items_a17_zelle_gitter", "usedByItem02");
				SetUsedByInteractionSequence("items_a17_zelle_gitter", "usedByItem02", "usedBySequence02_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_gitter", "usedByMo02_01", "usedByItem02");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Three entry handlers resolve by name; every other name returns null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_off_action":
					return entry_off_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_unexamined_action":
					return entry_unexamined_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Nail item that enters the inventory when its inactive state is left and is removed from
		/// it when it is switched off. While in inventory it waits for the cup as payload.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_nagel : LogicBase
		{
			#region Action Delegates
			/// <summary>
			/// Goes straight to mode "use" without an examine mode, while still setting an examine
			/// sequence. item01's used-by sequence is set to "none", and its mouse-over text uses
			/// the Crossreferenced call rather than the Conditioned one used by the other items.
			/// </summary>
			private void entry_inventory_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_nagel", "use");
				SetCurrentMouseOverText("items_a17_zelle_nagel", "mouseOverText01");
				SetInteractionSequence("items_a17_zelle_nagel", "examine", "examineSequence01");
				AddItemToInteractionList("items_a17_zelle_nagel", "item01");
				SetUsedByInteractionSequence("items_a17_zelle_nagel", "item01", "none");
				SetCurrentMouseOverTextCrossreferenced("items_a17_zelle_nagel", "usedByMo01_01", "item01");
			}

			private void exit_inactive_action(object eventdata)
			{
				// This is the only AddItemToInventory call in the class. Its counterpart is the
				// RemoveItemFromInventory call in entry_off_action.
				AddItemToInventory("items_a17_zelle_nagel");
			}

			private void entry_off_action(object eventdata)
			{
				// Clears the mode before removing the item from the inventory.
				SetInteractionMode("items_a17_zelle_nagel", "none");
				RemoveItemFromInventory("items_a17_zelle_nagel");
			}

			private void transition_transition_action(object eventdata)
			{
				UseItem("items_a17_zelle_nagel");
			}

			private void transition_transition2_action(object eventdata)
			{
				// Plays usedBySequence01_01 directly by name. entry_inventory_action registers
				// "none" as item01's used-by sequence, so this sequence is not attached to the
				// interaction list there.
				PlaySequence("items_a17_zelle_nagel", "usedBySequence01_01");
			}

			#endregion
			#region Condition Delegates
			private bool transition_transition2_cond(object eventdata)
			{
				// Matches only "items_a17_zelle_becher", the payload that the cup's
				// transition_transition3_action sends with "used_by". A non-string payload throws
				// InvalidCastException at the cast.
				return ((((string) eventdata) == "items_a17_zelle_becher"));
			}
			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_inventory_action":
					return entry_inventory_action;
				case "exit_inactive_action":
					return exit_inactive_action;
				case "entry_off_action":
					return entry_off_action;
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_transition2_action":
					return transition_transition2_action;
				}
				return null;
			}

			/// <summary>
			/// Returns transition_transition2_cond for its exact name; any other name gives null.
			/// </summary>
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "transition_transition2_cond":
					return transition_transition2_cond;
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Hinge item with examine, examined, off and use states and one used-by entry.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_scharniere : LogicBase
		{
			#region Action Delegates
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_scharniere", "examine");
				SetInteractionSequence("items_a17_zelle_scharniere", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_zelle_scharniere", "mouseOverText01");

				AddItemToInteractionList("items_a17_zelle_scharniere", "usedByItem01");
				SetUsedByInteractionSequence("items_a17_zelle_scharniere", "usedByItem01", "usedBySequence01_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_scharniere", "usedByMo01_01", "usedByItem01");
			}

			private void entry_examined_action(object eventdata)
			{
				SetInteractionSequence("items_a17_zelle_scharniere", "examine", "examineSequence02");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_scharniere", "none");
			}

			/// <summary>
			/// The only use handler in this class set that gives the "use" mode a named sequence,
			/// useSequence01. The other use handlers here pass "none".
			/// </summary>
			private void entry_use_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_scharniere", "use");
				SetInteractionSequence("items_a17_zelle_scharniere", "use", "useSequence01");
				SetCurrentMouseOverText("items_a17_zelle_scharniere", "mouseOverText02");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Four entry handlers resolve; the class has no transitions.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_off_action":
					return entry_off_action;
				case "entry_use_action":
					return entry_use_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Lock item with the same two used-by entries as the board, but no use state. Neither
		/// entry is removed by any handler in this class.
		/// </summary>
		[Serializable]
		public class items_a17_zelle_schloss : LogicBase
		{
			#region Action Delegates
			/// <summary>
			/// Registers usedByItem01 and usedByItem02, each with its own used-by sequence and its
			/// own conditioned mouse-over text.
			/// </summary>
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_schloss", "examine");
				SetInteractionSequence("items_a17_zelle_schloss", "examine", "examineSequence01");
				SetCurrentMouseOverText("items_a17_zelle_schloss", "mouseOverText01");

				AddItemToInteractionList("items_a17_zelle_schloss", "usedByItem01");
				SetUsedByInteractionSequence("items_a17_zelle_schloss", "usedByItem01", "usedBySequence01_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_schloss", "usedByMo01_01", "usedByItem01");
				AddItemToInteractionList("items_a17_zelle_schloss", "usedByItem02");
				SetUsedByInteractionSequence("items_a17_zelle_schloss", "usedByItem02", "usedBySequence02_01");
				SetCurrentMouseOverTextConditioned("items_a17_zelle_schloss", "usedByMo02_01", "usedByItem02");
			}

			private void entry_examined_action(object eventdata)
			{
				SetInteractionSequence("items_a17_zelle_schloss", "examine", "examineSequence02");
			}

			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a17_zelle_schloss", "none");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// Three entry handlers resolve by name; other names return null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_off_action":
					return entry_off_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Entry-point item that offers a "leave" interaction and switches to the cell scene.
		/// </summary>
		[Serializable]
		public class items_starter : LogicBase
		{
			#region Action Delegates
			/// <summary>
			/// Uses mode "leave" with leaveSequence01 instead of the examine setup the other items
			/// use.
			/// </summary>
			private void entry_door_action(object eventdata)
			{
				SetInteractionMode("items_starter", "leave");
				SetInteractionSequence("items_starter", "leave", "leaveSequence01");
				SetCurrentMouseOverText("items_starter", "mouseOverText01");
			}

			private void transition_transition_action(object eventdata)
			{
				// Changes to "scenes_a17_zelle", the scene whose logic class follows. The string
				// must match that scene's name exactly.
				GoToScene("scenes_a17_zelle");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_door_action":
					return entry_door_action;
				case "transition_transition_action":
					return transition_transition_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		[Serializable]
		public class scenes_a17_zelle : LogicBase
		{
			#region Action Delegates
			/// <summary>
			/// Passes the incoming payload on unchanged to this same scene under "enter".
			/// transition5 does the same under "leave", so whatever object arrives, of any type, is
			/// forwarded as it is.
			/// </summary>
			private void transition_transition4_action(object eventdata)
			{
				SendToAsset("scenes_a17_zelle", "enter", eventdata);
			}

			private void transition_transition5_action(object eventdata)
			{
				SendToAsset("scenes_a17_zelle", "leave", eventdata);
			}

			private void transition_transition_action(object eventdata)
			{
				// Queues seq01 for this scene. transition3 queues seq02 the same way.
				EnqueueSequence("scenes_a17_zelle", "seq01");
			}

			private void transition_transition3_action(object eventdata)
			{
				EnqueueSequence("scenes_a17_zelle", "seq02");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			/// <summary>
			/// All four scene transitions resolve by name; the scene has no entry handlers.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "transition_transition4_action":
					return transition_transition4_action;
				case "transition_transition5_action":
					return transition_transition5_action;
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_transition3_action":
					return transition_transition3_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Character logic with one state offering talk and a transition that opens the dialog.
		/// </summary>
		[Serializable]
		public class characters_butler : LogicBase
		{
			#region Action Delegates
			private void entry_State1_action(object eventdata)
			{
				// Sets mode "talk" but assigns the sequence to the "examine" mode.
				// SetNoTopicSequence registers noTalk01 as the fallback sequence for when no topic
				// is available.
				SetInteractionMode("characters_butler", "talk");
				SetInteractionSequence("characters_butler", "examine", "examineSequence01");
				SetCurrentMouseOverText("characters_butler", "mouseOverText01");
				SetNoTopicSequence("characters_butler", "noTalk01");
			}

			private void transition_transition_action(object eventdata)
			{
				// Starts the dialog for this character by its asset name.
				StartDialog("characters_butler");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "entry_State1_action":
					return entry_State1_action;
				case "transition_transition_action":
					return transition_transition_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		/// <summary>
		/// Sequence logic whose only action sends a message to another asset.
		/// </summary>
		[Serializable]
		public class sequences_a17_frachtraum_lastkran_steuerung_use_1 : LogicBase
		{
			#region Action Delegates
			private void seqaction_4_action(object eventdata)
			{
				// Uses the two-argument SendToAsset with no payload, unlike the three-argument
				// calls that pass eventdata or an asset name. It sends "runter" to
				// items_a17_frachtraum_lastkran_steuerung.
				SendToAsset("items_a17_frachtraum_lastkran_steuerung", "runter");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "seqaction_4_action":
					return seqaction_4_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}

		[Serializable]
		public class sequences_a17_frachtraum_lastkran_steuerung_use_4 : LogicBase
		{
			#region Action Delegates
			private void seqaction_11_action(object eventdata)
			{
				// Sends "gitter_frei" to items_a17_frachtraum_gitter with no payload. The handler
				// is exposed as seqaction_11_action, a name the lookup below must repeat exactly.
				SendToAsset("items_a17_frachtraum_gitter", "gitter_frei");
			}

			#endregion
			#region Condition Delegates

			#endregion
			#region GetAction/ConditionDelegate
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "seqaction_11_action":
					return seqaction_11_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				}
				return null;

			}
			#endregion
		}
	}
}
