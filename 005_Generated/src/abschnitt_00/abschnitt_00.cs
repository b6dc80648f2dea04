/*
 * Maps instance ids to small event-driven logic objects for one section of a point-and-click game:
 * items, scenes, characters and dialog sequences. A host calls CreateLogic with an id, then asks
 * the returned object for handlers by name through GetActionDelegate and GetConditionDelegate, and
 * invokes them with an untyped eventdata argument. Objects never reference each other directly;
 * they coordinate by id strings passed to SendToAsset, GoToScene and similar base-class calls, so
 * every literal id must match a case in the factory. The tutorial items report progress by sending
 * "step01" to "step07" messages to "tasks_tutorial". The shown scene chain runs from the
 * startintro sequence to scenes_a00_intro and then to scenes_a00_grossraumwagon.
 */
using System;
using GalsaNia.CSharpDataBinding;


// abschnitt_00 assembly

namespace Generated.abschnitt_00 {
	/// <summary>
	/// Factory for this assembly's logic objects; every id string other handlers pass to
	/// SendToAsset, GoToScene, RemoveFromScenes and the like is expected to be one of the case
	/// labels here.
	/// </summary>
	public class abschnitt_00 : LogicAssemblyBase {

		/// <summary>
		/// Builds a fresh object on each call, so two calls with the same id give two independent
		/// instances. The string switch is an exact, case-sensitive ordinal match; an unknown id,
		/// an empty string or null falls through to default.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId) {

			switch (instanceId) {
			case "items_starter": return new items_starter ();
			case "items_tutorial_apfelreste": return new items_tutorial_apfelreste ();
			case "items_tutorial_butterbrotpapier": return new items_tutorial_butterbrotpapier ();
			case "items_tutorial_muell": return new items_tutorial_muell ();
			case "items_tutorial_muelleimer": return new items_tutorial_muelleimer ();
			case "items_tutorial_serviette": return new items_tutorial_serviette ();
			case "scenes_a00_grossraumwagon": return new scenes_a00_grossraumwagon ();
			case "scenes_a00_intro": return new scenes_a00_intro ();
			case "scenes_a00_startintro": return new scenes_a00_startintro ();
			case "characters_ermittler": return new characters_ermittler ();
			case "characters_junge": return new characters_junge ();
			case "sequences_a00_startintro_seq_a00_startintro_teil_4": return new sequences_a00_startintro_seq_a00_startintro_teil_4 ();
			case "sequences_ermittler_top_a00_ermittler_fragespiel_runde3_falle_tseq": return new sequences_ermittler_top_a00_ermittler_fragespiel_runde3_falle_tseq ();
			case "sequences_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig_tseq": return new sequences_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig_tseq ();
			case "sequences_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los_tseq": return new sequences_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los_tseq ();
			case "sequences_ermittler_top_a00_ermittler_kennenlernen_will_helfen_tseq": return new sequences_ermittler_top_a00_ermittler_kennenlernen_will_helfen_tseq ();
			case "sequences_grossraumwagon_seq_grossraumwagon_fragespiel_beendet": return new sequences_grossraumwagon_seq_grossraumwagon_fragespiel_beendet ();
			case "sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_jungen_kennen": return new sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_jungen_kennen ();
			case "sequences_grossraumwagon_seq_grossraumwagon_oehi_wird_ertappt": return new sequences_grossraumwagon_seq_grossraumwagon_oehi_wird_ertappt ();
			case "sequences_junge_top_a00_junge_einbruch_london_tseq": return new sequences_junge_top_a00_junge_einbruch_london_tseq ();
			case "sequences_junge_top_a00_junge_wer_bist_du_tseq": return new sequences_junge_top_a00_junge_wer_bist_du_tseq ();
			case "sequences_junge_top_a00_junge_wozu_die_pistole_tseq": return new sequences_junge_top_a00_junge_wozu_die_pistole_tseq ();
			case "sequences_tutorial_seq_step_1": return new sequences_tutorial_seq_step_1 ();
			case "sequences_tutorial_seq_step_2": return new sequences_tutorial_seq_step_2 ();
			case "sequences_tutorial_seq_step_4": return new sequences_tutorial_seq_step_4 ();
			case "sequences_tutorial_seq_step_5": return new sequences_tutorial_seq_step_5 ();
			case "sequences_tutorial_seq_step_6": return new sequences_tutorial_seq_step_6 ();
			case "sequences_tutorial_seq_step_7": return new sequences_tutorial_seq_step_7 ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas": return new topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden": return new topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub": return new topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein": return new topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges": return new topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport": return new topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle": return new topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit": return new topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit ();
			case "topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig": return new topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig ();
			case "topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los": return new topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los ();
			case "topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen": return new topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen ();
			case "topics_junge_top_a00_junge_einbruch_london": return new topics_junge_top_a00_junge_einbruch_london ();
			case "topics_junge_top_a00_junge_geh_weg": return new topics_junge_top_a00_junge_geh_weg ();
			case "topics_junge_top_a00_junge_wer_bist_du": return new topics_junge_top_a00_junge_wer_bist_du ();
			case "topics_junge_top_a00_junge_wozu_die_pistole": return new topics_junge_top_a00_junge_wozu_die_pistole ();
			case "tasks_tutorial": return new tasks_tutorial ();
			case "tasks_tutorial_ost": return new tasks_tutorial_ost ();
			case "tasks_persistent_01": return new tasks_persistent_01 ();
			case "tasks_persistent_07": return new tasks_persistent_07 ();
			case "tasks_persistent_08": return new tasks_persistent_08 ();
			case "tasks_persistent_10": return new tasks_persistent_10 ();
			
			// Unknown ids yield null rather than an exception, so a misspelled id only shows up
			// where the caller uses the result.
			default: return null;
			}
		}
	}


	// item: items_starter
	[Serializable]
	public class items_starter : LogicBase {
		/// <summary>
		/// Each lookup wraps a new delegate bound to this instance; names not listed, including
		/// names of condition handlers, return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			
			default: return	null;
			}
		}

		/// <summary>
		/// No conditions are defined for this item, so every condition lookup returns null whatever
		/// name is asked for.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Only entry handler of this item; it ignores eventdata and sets this item's own
		/// interaction mode to "leave".
		/// </summary>
		private void entry_unexamined_action(object eventdata) { 
			SetInteractionMode("items_starter", "leave");

		}

		/// <summary>
		/// Moves to the same scene that scenes_a00_intro moves to at its end, so both paths land in
		/// scenes_a00_grossraumwagon.
		/// </summary>
		private void transition_transition_action(object eventdata) { 
			GoToScene("scenes_a00_grossraumwagon");
		}

	} // class items_starter
	;

	// item: items_tutorial_apfelreste
	[Serializable]
	public class items_tutorial_apfelreste : LogicBase {
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_step04_action": return new ActionDelegate(entry_step04_action);
			case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
			case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
			
			default: return	null;
			}
		}

		/// <summary>
		/// Exposes one condition, transition_undefined1_cond, which guards the transition whose
		/// action reports step04.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			switch (delegateName) {
			case "transition_undefined1_cond": return new ConditionDelegate(transition_undefined1_cond);
			
			default: return	null;
			}
		}

		/// <summary>
		/// Order matters within this block: "usedByItem01" is added to the interaction list before
		/// the mouse-over text is conditioned on that same key, and both calls must use identical
		/// keys for the text to attach to that entry.
		/// </summary>
		private void entry_step04_action(object eventdata) { 
			SetInteractionMode("items_tutorial_apfelreste", "examine");
			SetInteractionSequence("items_tutorial_apfelreste", "examine", "examineSequence01");
			AddItemToInteractionList("items_tutorial_apfelreste", "usedByItem01");
			SetCurrentMouseOverTextConditioned("items_tutorial_apfelreste", "usedByMo01_01", "usedByItem01", null);

		}

		/// <summary>
		/// Reports tutorial step04 to tasks_tutorial with no payload; the other steps are reported
		/// by butterbrotpapier, serviette and muelleimer.
		/// </summary>
		private void transition_undefined1_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "step04", null);

		}

		private void transition_undefined2_action(object eventdata) { 
			RemoveFromScenes("items_tutorial_apfelreste");
		}

		/// <summary>
		/// Casts eventdata to string, so a non-string argument throws InvalidCastException while
		/// null simply compares false. The literal is the payload that butterbrotpapier's
		/// transition_undefined10_action sends with "used_by", so the two strings must change
		/// together. Example: "items_tutorial_butterbrotpapier" gives true, "items_tutorial_muell"
		/// gives false.
		/// </summary>
		private bool transition_undefined1_cond(object eventdata) { 
			return (string)eventdata == "items_tutorial_butterbrotpapier";
		}

	} // class items_tutorial_apfelreste
	;

	// item: items_tutorial_butterbrotpapier
	[Serializable]
	public class items_tutorial_butterbrotpapier : LogicBase {
		/// <summary>
		/// Central tutorial item with four entry states and eight transition actions; its
		/// transitions report steps 01, 02, 03 and 05 to tasks_tutorial.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_step01_action": return new ActionDelegate(entry_step01_action);
			case "entry_step02_action": return new ActionDelegate(entry_step02_action);
			case "entry_step03_action": return new ActionDelegate(entry_step03_action);
			case "entry_step05_action": return new ActionDelegate(entry_step05_action);
			case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
			case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
			case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
			case "transition_undefined5_action": return new ActionDelegate(transition_undefined5_action);
			case "transition_undefined7_action": return new ActionDelegate(transition_undefined7_action);
			case "transition_undefined9_action": return new ActionDelegate(transition_undefined9_action);
			case "transition_undefined10_action": return new ActionDelegate(transition_undefined10_action);
			case "transition_undefined11_action": return new ActionDelegate(transition_undefined11_action);
			
			default: return	null;
			}
		}

		/// <summary>
		/// This item defines no conditions, so every lookup returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Steps 01 to 03 follow one pattern: each sets a different interaction mode (examine,
		/// take, use) and the mouse-over text with the matching number.
		/// </summary>
		private void entry_step01_action(object eventdata) { 
			SetInteractionMode("items_tutorial_butterbrotpapier", "examine");
			SetCurrentMouseOverText("items_tutorial_butterbrotpapier", "mouseOverText01");

		}

		private void entry_step02_action(object eventdata) { 
			SetInteractionMode("items_tutorial_butterbrotpapier", "take");
			SetCurrentMouseOverText("items_tutorial_butterbrotpapier", "mouseOverText02");

		}

		private void entry_step03_action(object eventdata) { 
			SetInteractionMode("items_tutorial_butterbrotpapier", "use");
			SetCurrentMouseOverText("items_tutorial_butterbrotpapier", "mouseOverText03");

		}

		/// <summary>
		/// Unlike steps 01 to 03 this leaves the interaction mode untouched, so whichever mode was
		/// last set stays in effect. It also switches the item's visual state to "mitApfelreste".
		/// </summary>
		private void entry_step05_action(object eventdata) { 
			SetCurrentMouseOverText("items_tutorial_butterbrotpapier", "mouseOverText04");
			SetVisualState("items_tutorial_butterbrotpapier", "mitApfelreste");

		}

		private void transition_undefined1_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "step01", null);

		}

		/// <summary>
		/// Removal from scenes and addition to inventory use the same id; keeping both calls
		/// together keeps the item from being left in only one of the two places.
		/// </summary>
		private void transition_undefined3_action(object eventdata) { 
			RemoveFromScenes("items_tutorial_butterbrotpapier");
			AddItemToInventory("items_tutorial_butterbrotpapier");

		}

		private void transition_undefined4_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "step02", null);

		}

		/// <summary>
		/// UseItem runs before step03 is reported, so tasks_tutorial receives the report after the
		/// use call has run.
		/// </summary>
		private void transition_undefined5_action(object eventdata) { 
			UseItem("items_tutorial_butterbrotpapier");
			SendToAsset("tasks_tutorial", "step03", null);

		}

		private void transition_undefined7_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "step05", null);
		}

		/// <summary>
		/// Same UseItem call as transition_undefined5_action but without reporting a tutorial step.
		/// </summary>
		private void transition_undefined9_action(object eventdata) { 
			UseItem("items_tutorial_butterbrotpapier");
		}

		/// <summary>
		/// The target id comes from eventdata and the payload is this item's own id. Example:
		/// eventdata "items_tutorial_serviette" sends "used_by" to the serviette with payload
		/// "items_tutorial_butterbrotpapier", the string serviette's transition_undefined3_cond
		/// accepts. A non-string eventdata makes the cast throw.
		/// </summary>
		private void transition_undefined10_action(object eventdata) { 
			SendToAsset((string)eventdata, "used_by", "items_tutorial_butterbrotpapier");

		}

		/// <summary>
		/// Removes only from the inventory; whether the item appears anywhere else afterwards
		/// depends on the other transitions.
		/// </summary>
		private void transition_undefined11_action(object eventdata) { 
			RemoveItemFromInventory("items_tutorial_butterbrotpapier");
		}

	} // class items_tutorial_butterbrotpapier
	;

	// item: items_tutorial_muell
	[Serializable]
	public class items_tutorial_muell : LogicBase {
		/// <summary>
		/// Trash item: it becomes usable on step07, can be put into the inventory and used; it
		/// reports no tutorial step itself.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_step07_action": return new ActionDelegate(entry_step07_action);
			case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
			case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Shares the entry name entry_step07_action with muelleimer, so both objects run their own
		/// step07 entry under the same name.
		/// </summary>
		private void entry_step07_action(object eventdata) { 
			SetInteractionMode("items_tutorial_muell", "use");
			SetCurrentMouseOverText("items_tutorial_muell", "mouseOverText01");

		}

		/// <summary>
		/// Unlike butterbrotpapier, this adds to the inventory without a RemoveFromScenes call.
		/// </summary>
		private void transition_undefined_action(object eventdata) { 
			AddItemToInventory("items_tutorial_muell");

		}

		private void transition_undefined1_action(object eventdata) { 
			UseItem("items_tutorial_muell");
		}

	} // class items_tutorial_muell
	;

	// item: items_tutorial_muelleimer
	[Serializable]
	public class items_tutorial_muelleimer : LogicBase {
		/// <summary>
		/// Trash-can item whose only condition accepts the muell item; passing that condition
		/// reports step07.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_step07_action": return new ActionDelegate(entry_step07_action);
			case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			switch (delegateName) {
			case "transition_undefined1_cond": return new ConditionDelegate(transition_undefined1_cond);
			
			default: return	null;
			}
		}

		/// <summary>
		/// Same setup pattern as apfelreste's step04 entry, plus a mouse-over text; "usedByItem01"
		/// must match between the list entry and the conditioned text.
		/// </summary>
		private void entry_step07_action(object eventdata) { 
			SetInteractionMode("items_tutorial_muelleimer", "examine");
			SetCurrentMouseOverText("items_tutorial_muelleimer", "mouseOverText01");
			SetInteractionSequence("items_tutorial_muelleimer", "examine", "examineSequence01");
			AddItemToInteractionList("items_tutorial_muelleimer", "usedByItem01");
			SetCurrentMouseOverTextConditioned("items_tutorial_muelleimer", "usedByMo01_01", "usedByItem01", null);

		}

		/// <summary>
		/// Reports step07, the highest step number sent from this file to tasks_tutorial.
		/// </summary>
		private void transition_undefined1_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "step07", null);
		}

		/// <summary>
		/// Casts eventdata to string; null gives false and a non-string throws. Only the exact id
		/// "items_tutorial_muell" passes.
		/// </summary>
		private bool transition_undefined1_cond(object eventdata) { 
			return (string)eventdata == "items_tutorial_muell";
		}

	} // class items_tutorial_muelleimer
	;

	// item: items_tutorial_serviette
	[Serializable]
	public class items_tutorial_serviette : LogicBase {
		/// <summary>
		/// Napkin item that can be taken, used and removed from the inventory; its condition
		/// accepts butterbrotpapier and guards the step06 report.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_no_use_action": return new ActionDelegate(entry_no_use_action);
			case "entry_step06_action": return new ActionDelegate(entry_step06_action);
			case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
			case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
			case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
			case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			switch (delegateName) {
			case "transition_undefined3_cond": return new ConditionDelegate(transition_undefined3_cond);
			
			default: return	null;
			}
		}

		/// <summary>
		/// Sets mode "use" with its first mouse-over text; this is the only entry here that sets
		/// the interaction mode.
		/// </summary>
		private void entry_no_use_action(object eventdata) { 
			SetInteractionMode("items_tutorial_serviette", "use");
			SetCurrentMouseOverText("items_tutorial_serviette", "mouseOverText01");

		}

		/// <summary>
		/// Uses the Crossreferenced variants of the interaction-list and mouse-over calls; the
		/// conditioned text call takes one extra argument, passed as null like the one before it.
		/// The key "usedByItem01" must match in both calls.
		/// </summary>
		private void entry_step06_action(object eventdata) { 
			AddItemToInteractionListCrossreferenced("items_tutorial_serviette", "usedByItem01");
			SetCurrentMouseOverTextConditionedCrossreferenced("items_tutorial_serviette", "usedByMo01_01", "usedByItem01", null, null);

		}

		/// <summary>
		/// Adds to the inventory with no RemoveFromScenes call, like muell.
		/// </summary>
		private void transition_undefined_action(object eventdata) { 
			AddItemToInventory("items_tutorial_serviette");

		}

		private void transition_undefined2_action(object eventdata) { 
			UseItem("items_tutorial_serviette");

		}

		/// <summary>
		/// Reports step06; its guard transition_undefined3_cond ties this report to
		/// butterbrotpapier.
		/// </summary>
		private void transition_undefined3_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "step06", null);

		}

		private void transition_undefined4_action(object eventdata) { 
			RemoveItemFromInventory("items_tutorial_serviette");
		}

		/// <summary>
		/// Matches the payload butterbrotpapier sends with "used_by"; null compares false and a
		/// non-string throws on the cast.
		/// </summary>
		private bool transition_undefined3_cond(object eventdata) { 
			return (string)eventdata == "items_tutorial_butterbrotpapier";
		}

	} // class items_tutorial_serviette
	;

	// scene: scenes_a00_grossraumwagon
	[Serializable]
	public class scenes_a00_grossraumwagon : LogicBase {
		/// <summary>
		/// Main carriage scene: entry states start character dialogs or play numbered scene
		/// sequences, and transitions post enter/leave messages to the scene's own id and activate
		/// the tutorial.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_dialog_junge_action": return new ActionDelegate(entry_dialog_junge_action);
			case "entry_einfuehrung_ermittler_action": return new ActionDelegate(entry_einfuehrung_ermittler_action);
			case "entry_dialog_ermittler_01_action": return new ActionDelegate(entry_dialog_ermittler_01_action);
			case "entry_dialog_ermittler_02_action": return new ActionDelegate(entry_dialog_ermittler_02_action);
			case "entry_ohi_ueberzeugt_Ermittler_action": return new ActionDelegate(entry_ohi_ueberzeugt_Ermittler_action);
			case "entry_fragespiel_beendet_action": return new ActionDelegate(entry_fragespiel_beendet_action);
			case "entry_ohi_wird_ertappt_action": return new ActionDelegate(entry_ohi_wird_ertappt_action);
			case "transition_transition10_action": return new ActionDelegate(transition_transition10_action);
			case "transition_transition11_action": return new ActionDelegate(transition_transition11_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
			case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
			
			default: return	null;
			}
		}

		/// <summary>
		/// No conditions for this scene; every lookup returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Starts the boy's dialog indirectly by sending "dialog" to characters_junge instead of
		/// calling StartDialog here.
		/// </summary>
		private void entry_dialog_junge_action(object eventdata) { 
			SendToAsset("characters_junge", "dialog", null);

		}

		private void entry_einfuehrung_ermittler_action(object eventdata) { 
			PlaySequence("scenes_a00_grossraumwagon", "seq02");

		}

		/// <summary>
		/// The two ermittler dialog entries differ only in the message name, "start_dialog_01" or
		/// "start_dialog_02".
		/// </summary>
		private void entry_dialog_ermittler_01_action(object eventdata) { 
			SendToAsset("characters_ermittler", "start_dialog_01", null);

		}

		private void entry_dialog_ermittler_02_action(object eventdata) { 
			SendToAsset("characters_ermittler", "start_dialog_02", null);

		}

		private void entry_ohi_ueberzeugt_Ermittler_action(object eventdata) { 
			PlaySequence("scenes_a00_grossraumwagon", "seq03");

		}

		private void entry_fragespiel_beendet_action(object eventdata) { 
			PlaySequence("scenes_a00_grossraumwagon", "seq04");

		}

		private void entry_ohi_wird_ertappt_action(object eventdata) { 
			PlaySequence("scenes_a00_grossraumwagon", "seq05");

		}

		/// <summary>
		/// The scene sends "enter" to its own id, so its own state machine receives the message;
		/// transition_transition11_action does the same with "leave".
		/// </summary>
		private void transition_transition10_action(object eventdata) { 
			SendToAsset("scenes_a00_grossraumwagon", "enter", null);

		}

		private void transition_transition11_action(object eventdata) { 
			SendToAsset("scenes_a00_grossraumwagon", "leave", null);

		}

		private void transition_transition_action(object eventdata) { 
			PlaySequence("scenes_a00_grossraumwagon", "seq01");

		}

		/// <summary>
		/// Activates tasks_tutorial, the object that later receives the step messages from the
		/// tutorial items.
		/// </summary>
		private void transition_undefined_action(object eventdata) { 
			SendToAsset("tasks_tutorial", "activate", null);

		}

		/// <summary>
		/// Plays seq06, the highest of the six sequence names used by this scene (seq01 to seq06).
		/// </summary>
		private void transition_undefined3_action(object eventdata) { 
			PlaySequence("scenes_a00_grossraumwagon", "seq06");
		}

	} // class scenes_a00_grossraumwagon
	;

	// scene: scenes_a00_intro
	[Serializable]
	public class scenes_a00_intro : LogicBase {
		/// <summary>
		/// Intro scene that queues three sequences and then moves to scenes_a00_grossraumwagon,
		/// either through its end state or a transition.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_ende_action": return new ActionDelegate(entry_ende_action);
			case "transition_transition6_action": return new ActionDelegate(transition_transition6_action);
			case "transition_transition7_action": return new ActionDelegate(transition_transition7_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
			case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
			case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Same target as transition_transition5_action, so both routes leave for the carriage
		/// scene.
		/// </summary>
		private void entry_ende_action(object eventdata) { 
			GoToScene("scenes_a00_grossraumwagon");

		}

		/// <summary>
		/// Posts "enter" to itself with a null payload; startintro's version forwards eventdata
		/// instead.
		/// </summary>
		private void transition_transition6_action(object eventdata) { 
			SendToAsset("scenes_a00_intro", "enter", null);

		}

		private void transition_transition7_action(object eventdata) { 
			SendToAsset("scenes_a00_intro", "leave", null);

		}

		/// <summary>
		/// EnqueueSequence rather than PlaySequence: seq01, seq02 and seq03 are queued by separate
		/// transitions instead of being started directly.
		/// </summary>
		private void transition_transition_action(object eventdata) { 
			EnqueueSequence("scenes_a00_intro", "seq01");

		}

		private void transition_transition3_action(object eventdata) { 
			EnqueueSequence("scenes_a00_intro", "seq02");

		}

		private void transition_transition4_action(object eventdata) { 
			EnqueueSequence("scenes_a00_intro", "seq03");

		}

		private void transition_transition5_action(object eventdata) { 
			GoToScene("scenes_a00_grossraumwagon");
		}

	} // class scenes_a00_intro
	;

	// scene: scenes_a00_startintro
	[Serializable]
	public class scenes_a00_startintro : LogicBase {
		/// <summary>
		/// First scene of the chain; its sequences lead through the teil_4 sequence object to
		/// scenes_a00_intro.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "transition_transition6_action": return new ActionDelegate(transition_transition6_action);
			case "transition_transition7_action": return new ActionDelegate(transition_transition7_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Forwards the incoming eventdata as the payload rather than null, unlike scenes_a00_intro
		/// and scenes_a00_grossraumwagon.
		/// </summary>
		private void transition_transition6_action(object eventdata) { 
			SendToAsset("scenes_a00_startintro", "enter", eventdata);

		}

		private void transition_transition7_action(object eventdata) { 
			SendToAsset("scenes_a00_startintro", "leave", eventdata);

		}

		private void transition_transition_action(object eventdata) { 
			PlaySequence("scenes_a00_startintro", "seq01");

		}

		/// <summary>
		/// Plays seq04; transition_transition_action plays seq01, and neither waits for the other
		/// in this code.
		/// </summary>
		private void transition_undefined_action(object eventdata) { 
			PlaySequence("scenes_a00_startintro", "seq04");
		}

	} // class scenes_a00_startintro
	;

	// character: characters_ermittler
	[Serializable]
	public class characters_ermittler : LogicBase {
		/// <summary>
		/// Investigator character: its first state sets up talk interaction, and its dialog states
		/// pick a default dialog group and start the dialog.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_State1_action": return new ActionDelegate(entry_State1_action);
			case "entry_dialog1_action": return new ActionDelegate(entry_dialog1_action);
			case "entry_dialog2_action": return new ActionDelegate(entry_dialog2_action);
			case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
			case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// Configures talk mode, the examine sequence, mouse-over text and the no-topic sequence
		/// "noTalk01"; the same four calls appear in characters_junge with its own id.
		/// </summary>
		private void entry_State1_action(object eventdata) { 
			SetInteractionMode("characters_ermittler", "talk");
			SetInteractionSequence("characters_ermittler", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_ermittler", "mouseOverText01");
			SetNoTopicSequence("characters_ermittler", "noTalk01");

		}

		private void entry_dialog1_action(object eventdata) { 
			SetDefaultDialogGroup("characters_ermittler", "default");

		}

		/// <summary>
		/// The dialog group is set before StartDialog, so the dialog starts with "fragespiel01" as
		/// its default group; reversing the calls would start it with the previous group.
		/// </summary>
		private void entry_dialog2_action(object eventdata) { 
			SetDefaultDialogGroup("characters_ermittler", "fragespiel01");
			StartDialog("characters_ermittler");

		}

		/// <summary>
		/// The receiver is not fixed: GetParam reads the "dialoge" parameter of this character and
		/// "talk" is sent to whatever id it holds.
		/// </summary>
		private void transition_transition3_action(object eventdata) { 
			SendToAsset(GetParam("characters_ermittler", "dialoge"), "talk", null);

		}

		private void transition_transition5_action(object eventdata) { 
			StartDialog("characters_ermittler");
		}

	} // class characters_ermittler
	;

	// character: characters_junge
	[Serializable]
	public class characters_junge : LogicBase {
		/// <summary>
		/// Boy character, built on the same pattern as characters_ermittler but with no
		/// dialog-group states.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "entry_State1_action": return new ActionDelegate(entry_State1_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		private void entry_State1_action(object eventdata) { 
			SetInteractionMode("characters_junge", "talk");
			SetInteractionSequence("characters_junge", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_junge", "mouseOverText01");
			SetNoTopicSequence("characters_junge", "noTalk01");

		}

		/// <summary>
		/// Like the investigator, the "talk" target comes from this character's "dialoge" parameter
		/// at run time.
		/// </summary>
		private void transition_transition_action(object eventdata) { 
			SendToAsset(GetParam("characters_junge", "dialoge"), "talk", null);

		}

		private void transition_transition2_action(object eventdata) { 
			StartDialog("characters_junge");
		}

	} // class characters_junge
	;

	// sequence: sequences_a00_startintro_seq_a00_startintro_teil_4
	[Serializable]
	public class sequences_a00_startintro_seq_a00_startintro_teil_4 : LogicBase {
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "seqaction_45_action": return new ActionDelegate(seqaction_45_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		private void seqaction_45_action(object eventdata) { 
			GoToScene("scenes_a00_intro");
		}

	} // class sequences_a00_startintro_seq_a00_startintro_teil_4
	;

	// sequence: sequences_ermittler_top_a00_ermittler_fragespiel_runde3_falle_tseq
	[Serializable]
	public class sequences_ermittler_top_a00_ermittler_fragespiel_runde3_falle_tseq : LogicBase {
		public override ActionDelegate GetActionDelegate (string delegateName) {
			switch (delegateName) {
			case "seqaction_3_action": return new ActionDelegate(seqaction_3_action);
			
			default: return	null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName) {
			
			return	null;
		}

		/// <summary>
		/// ExitDialog runs first, then the scene is told "dialog_ermittler_done_02", so the scene
		/// receives the message after the dialog has been exited.
		/// </summary>
		private void seqaction_3_action(object eventdata) { 
			ExitDialog();
			SendToAsset("scenes_a00_grossraumwagon", "dialog_ermittler_done_02", null);
		}

	} // class sequences_ermittler_top_a00_ermittler_fragespiel_runde3_falle_tseq
	;

}
