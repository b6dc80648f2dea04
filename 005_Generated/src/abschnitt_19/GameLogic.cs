/*
 * Each class below derives from LogicBase and exposes its callbacks only by name:
 * GetActionDelegate and GetConditionDelegate map an exact string to a private method, and return
 * null for any other string. Action methods change game state only through inherited calls such as
 * SendToAsset, GoToScene, EnqueueSequence, StartDialog and the Set… helpers. Condition methods
 * only read state through GetProperty<T> or GetPreviousTopic. None of the classes has fields, so
 * all state shared between them, such as enter_cnt counters and plan_seen flags, lives behind
 * those base-class calls.
 */
namespace Generated.abschnitt_19 { 

/// <summary>
/// Sets up the character's interaction behaviour when its state machine enters State1, and opens
/// its dialog on the transition registered as transition_undefined_action; it has no conditions.
/// </summary>
[System.Serializable]
	public class characters_frau : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Four setup calls, each keyed by the same asset name "characters_frau": talk as the
		/// interaction mode, examineSequence01 for the examine interaction, mouseOverText01 as the
		/// hover text and noTalk01 as the no-topic sequence.
		/// </summary>
		void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_frau", "talk");
			SetInteractionSequence("characters_frau", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_frau", "mouseOverText01");
			SetNoTopicSequence("characters_frau", "noTalk01");
		}
		
		/// <summary>
		/// Only opens the dialog; it does not pick a dialog group, so it uses whatever the
		/// character is configured with elsewhere.
		/// </summary>
		void transition_undefined_action(object eventdata)
		{
			StartDialog("characters_frau");
		}
		
		
		/// <summary>
		/// Matching is exact and case-sensitive on the string, so a caller whose name differs from
		/// a case label in any way gets null and must handle that; each returned method has the
		/// ActionDelegate shape (object in, nothing out).
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returning a method group converts it to ActionDelegate, so a changed signature on
			// either callback stops this return from compiling.
			switch (delegateName) {
				case "entry_State1_action":
					return entry_State1_action;
				case "transition_undefined_action":
					return transition_undefined_action;
			}
			return null;
		}
		
		/// <summary>
		/// The switch has no cases, so this override returns null for every name, including null or
		/// empty strings.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Chooses which dialog group the character uses, according to which of its two entry states is
	/// reached, and opens the dialog from two separate transitions.
	/// </summary>
	[System.Serializable]
	public class characters_wache : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Entering the unverkleidet state makes "default" the default dialog group, so a later
		/// StartDialog on this asset uses it.
		/// </summary>
		void entry_unverkleidet_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_wache", "default");
		}
		
		/// <summary>
		/// Entering the verkleidet state makes "verkleidung" the default group instead; whichever
		/// entry action ran last decides the group.
		/// </summary>
		void entry_verkleidet_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_wache", "verkleidung");
		}
		
		/// <summary>
		/// This transition and transition_undefined2_action do the same thing; they are kept apart
		/// so that each transition has its own name to look up.
		/// </summary>
		void transition_undefined_action(object eventdata)
		{
			StartDialog("characters_wache");
		}
		
		void transition_undefined2_action(object eventdata)
		{
			StartDialog("characters_wache");
		}
		
		
		/// <summary>
		/// Four names map to four methods, and any other name returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unverkleidet_action":
					return entry_unverkleidet_action;
				case "entry_verkleidet_action":
					return entry_verkleidet_action;
				case "transition_undefined_action":
					return transition_undefined_action;
				case "transition_undefined2_action":
					return transition_undefined2_action;
			}
			return null;
		}
		
		/// <summary>
		/// This character has no conditions, so every lookup returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action, reached under the name seqaction_13_action, that leaves for the scene
	/// "scenes_a19_seite".
	/// </summary>
	[System.Serializable]
	public class sequences_a19_aussen_platz_seq_a19_aussen_platz_ankunft : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Once GoToScene is called, the next scene is "scenes_a19_seite"; nothing else in this
		/// class changes state.
		/// </summary>
		void seqaction_13_action(object eventdata)
		{
			GoToScene("scenes_a19_seite");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_13_action":
					return seqaction_13_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Gives the sequence one guard, based on how often the "scenes_a19_eingangsbereich" scene has
	/// been entered.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_aussen_tuer_ausgang_museum_leave_3 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Reads enter_cnt as a float: with 0 it returns false, with 1 or 3 it returns true, and
		/// with a negative value it also returns false.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return GetProperty<float>("scenes_a19_eingangsbereich", "enter_cnt") > 0;
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		/// <summary>
		/// Only "seqaction_2_cond" resolves; the action lookup above has no cases and always
		/// returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two guards on the same counter that split the cases: one for a scene entered before, one for
	/// a scene never entered.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_aussen_tuer_ausgang_museum_leave_5 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True for any enter_cnt above zero, for example 1 or 2.
		/// </summary>
		bool seqaction_3_cond(object eventdata)
		{
			return GetProperty<float>("scenes_a19_eingangsbereich", "enter_cnt") > 0;
		}
		
		/// <summary>
		/// Exact float equality with 0: a stored 0 gives true, 1 gives false, and a negative value
		/// gives false here and in seqaction_3_cond too, so neither branch holds.
		/// </summary>
		bool seqaction_5_cond(object eventdata)
		{
			return GetProperty<float>("scenes_a19_eingangsbereich", "enter_cnt") == 0;
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		/// <summary>
		/// Both names resolve here; a sequence that uses both gets exactly one true result for any
		/// enter_cnt of zero or more.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_cond":
					return seqaction_3_cond;
				case "seqaction_5_cond":
					return seqaction_5_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two actions that send the message "hund" to two different assets, then move the play to the
	/// entrance scene with a follow-up sequence queued.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_aussen_tuer_ausgang_museum_used_mit_tennisball_2 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends "hund" to the tennis ball item; the result depends on how that asset handles the
		/// message.
		/// </summary>
		void seqaction_11_action(object eventdata)
		{
			SendToAsset("items_a19_seite_tennisball", "hund");
		}
		
		/// <summary>
		/// Runs three steps in a fixed order: it sends "hund" to the entrance scene asset, switches
		/// to that scene, then queues "seq01" on the museum exit door item.
		/// </summary>
		void seqaction_10_action(object eventdata)
		{
			SendToAsset("scenes_a19_eingangsbereich", "hund");
			// The scene switch comes after the message, so the message reaches the entrance scene
			// asset before the scene changes.
			GoToScene("scenes_a19_eingangsbereich");
			// EnqueueSequence adds "seq01" to a queue rather than starting it here, so it runs
			// only when the queue reaches it.
			EnqueueSequence("items_a19_aussen_tuer_ausgang_museum", "seq01");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_11_action":
					return seqaction_11_action;
				case "seqaction_10_action":
					return seqaction_10_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Reuses the "hund" message for the tennis ball and adds a "schleichen" message for the museum
	/// exit door.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_aussen_tuer_ausgang_museum_used_mit_tennisball_3 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Same call as seqaction_11_action in the class above, reached here under a different
		/// name.
		/// </summary>
		void seqaction_13_action(object eventdata)
		{
			SendToAsset("items_a19_seite_tennisball", "hund");
		}
		
		/// <summary>
		/// Sends "schleichen" to the museum exit door item; unlike seqaction_10_action above, it
		/// neither changes the scene nor queues a sequence.
		/// </summary>
		void seqaction_12_action(object eventdata)
		{
			SendToAsset("items_a19_aussen_tuer_ausgang_museum", "schleichen");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_13_action":
					return seqaction_13_action;
				case "seqaction_12_action":
					return seqaction_12_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that switches to the "scenes_a19_wachstube" scene.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_aussen_tuer_seq_a19_aussen_tuer_araber_schluepft_durch_tuer : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// The scene switch is the only step; entering that scene is what the wachstube arrival
		/// guards further down count through its enter_cnt.
		/// </summary>
		void seqaction_3_action(object eventdata)
		{
			GoToScene("scenes_a19_wachstube");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_action":
					return seqaction_3_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Two guards, both reading the "first" flag of the first stone item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_dach_kamin_richtiger_stein1_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Returns the bool "first" of "items_a19_dach_kamin_richtiger_stein1" without change.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_dach_kamin_richtiger_stein1", "first");
		}
		
		/// <summary>
		/// Reads the same property as seqaction_2_cond, so the two return the same value whenever
		/// they are called with the state unchanged.
		/// </summary>
		bool seqaction_5_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_dach_kamin_richtiger_stein1", "first");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_2_cond":
					return seqaction_2_cond;
				case "seqaction_5_cond":
					return seqaction_5_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// One guard on the "first" flag of the second stone item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_dach_kamin_richtiger_stein2_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Returns the property unchanged: true while "first" holds, false otherwise.
		/// </summary>
		bool seqaction_3_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_dach_kamin_richtiger_stein2", "first");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_cond":
					return seqaction_3_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// One guard on the "first" flag of the third stone item, built the same way as for the second
	/// stone.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_dach_kamin_richtiger_stein3_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Reads "items_a19_dach_kamin_richtiger_stein3"; a change to the property name or asset
		/// key must keep this string matching the asset.
		/// </summary>
		bool seqaction_3_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_dach_kamin_richtiger_stein3", "first");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_cond":
					return seqaction_3_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards on the shared "plan_seen" flag of "tasks_process".
	/// </summary>
	[System.Serializable]
	public class sequences_a19_dach_oberlicht_ex_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Negated read: true only while plan_seen is false.
		/// </summary>
		bool seqaction_3_cond(object eventdata)
		{
			return !GetProperty<bool>("tasks_process", "plan_seen");
		}
		
		/// <summary>
		/// Plain read of the same flag, so exactly one of seqaction_3_cond and seqaction_5_cond is
		/// true at any time.
		/// </summary>
		bool seqaction_5_cond(object eventdata)
		{
			return GetProperty<bool>("tasks_process", "plan_seen");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_cond":
					return seqaction_3_cond;
				case "seqaction_5_cond":
					return seqaction_5_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// One guard on the "dreieck_seen" flag of the chimney item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_dach_schornstein_ex_4 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Returns dreieck_seen directly; the action lookup of this class always returns null.
		/// </summary>
		bool seqaction_3_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_dach_schornstein", "dreieck_seen");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_cond":
					return seqaction_3_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that leaves the entrance area for the outside door scene and queues a
	/// sequence on the museum exit door.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_eingangsbereich_seq_a19_eingangsbereich_ball_erstmalig : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Switches to "scenes_a19_aussen_tuer", then queues "seq02" on the exit door item;
		/// seqaction_10_action above goes the other way with "seq01".
		/// </summary>
		void seqaction_12_action(object eventdata)
		{
			GoToScene("scenes_a19_aussen_tuer");
			// The sequence is queued after the scene switch, so it waits in the queue rather than
			// starting before the new scene is set.
			EnqueueSequence("items_a19_aussen_tuer_ausgang_museum", "seq02");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_12_action":
					return seqaction_12_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "dialog" to the guard character.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_keine_verkleidung_kein_eintrag : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends the message to "characters_wache"; which dialog group then applies depends on
		/// which entry action of that character ran last.
		/// </summary>
		void seqaction_6_action(object eventdata)
		{
			SendToAsset("characters_wache", "dialog");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_6_action":
					return seqaction_6_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards on the "verkleidet_entered" flag of the entrance scene.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_verkleidung_eintrag : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True while verkleidet_entered is set.
		/// </summary>
		bool seqaction_3_cond(object eventdata)
		{
			return GetProperty<bool>("scenes_a19_eingangsbereich", "verkleidet_entered");
		}
		
		/// <summary>
		/// Negation of seqaction_3_cond, so one of the two is always true; this class has no
		/// actions, and its action lookup returns null.
		/// </summary>
		bool seqaction_14_cond(object eventdata)
		{
			return !GetProperty<bool>("scenes_a19_eingangsbereich", "verkleidet_entered");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_cond":
					return seqaction_3_cond;
				case "seqaction_14_cond":
					return seqaction_14_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Same single action as the keine_verkleidung_kein_eintrag sequence class: it sends "dialog"
	/// to the guard.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_verkleidung_kein_eintrag : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// This method is looked up under the same name "seqaction_6_action" as in that other
		/// class; each class resolves names only within itself.
		/// </summary>
		void seqaction_6_action(object eventdata)
		{
			SendToAsset("characters_wache", "dialog");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_6_action":
					return seqaction_6_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "activate" to the museum plan item in the main hall.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_haupthalle_statue_imhotep_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends "activate" to "items_a19_haupthalle_plan_des_museums"; this class reads and writes
		/// no plan_seen flag.
		/// </summary>
		void seqaction_24_action(object eventdata)
		{
			SendToAsset("items_a19_haupthalle_plan_des_museums", "activate");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_24_action":
					return seqaction_24_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards on "tasks_process" plan_seen, like those of the roof skylight
	/// sequence.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_feuerleiter_ex_1a : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True only while plan_seen is false.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return !GetProperty<bool>("tasks_process", "plan_seen");
		}
		
		/// <summary>
		/// True only while plan_seen is true, so exactly one of the two holds.
		/// </summary>
		bool seqaction_4_cond(object eventdata)
		{
			return GetProperty<bool>("tasks_process", "plan_seen");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_2_cond":
					return seqaction_2_cond;
				case "seqaction_4_cond":
					return seqaction_4_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards on the transporter's "auf_ladeflaeche" flag.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_feuerleiter_leave_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True while the transporter property auf_ladeflaeche is false.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return !GetProperty<bool>("items_a19_seite_transporter", "auf_ladeflaeche");
		}
		
		/// <summary>
		/// True while it is true; the two cannot both hold or both fail.
		/// </summary>
		bool seqaction_5_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_seite_transporter", "auf_ladeflaeche");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_2_cond":
					return seqaction_2_cond;
				case "seqaction_5_cond":
					return seqaction_5_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// One guard, the same negated auf_ladeflaeche read as in the leave_1 class, with no opposite
	/// branch here.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_feuerleiter_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Returns true only while auf_ladeflaeche is false; when it is true, this guard returns
		/// false.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return !GetProperty<bool>("items_a19_seite_transporter", "auf_ladeflaeche");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "activate" to the wire item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_regenschirm_ex_1 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends "activate" to "items_a19_seite_draht"; the transporter door class below sends
		/// "open" to the transporter door in the same way.
		/// </summary>
		void seqaction_9_action(object eventdata)
		{
			SendToAsset("items_a19_seite_draht", "activate");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_9_action":
					return seqaction_9_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "dialog" to the butler character.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_seq_a19_aussen_ankunft_araber : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends the message to "characters_butler"; the butler topic guards at the end of this
		/// namespace decide by the previous topic.
		/// </summary>
		void seqaction_8_action(object eventdata)
		{
			SendToAsset("characters_butler", "dialog");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_8_action":
					return seqaction_8_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "open" to the transporter door item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_transportertuer_used_mit_draht_2 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends "open" to "items_a19_seite_transportertuer"; this class has no conditions.
		/// </summary>
		void seqaction_6_action(object eventdata)
		{
			SendToAsset("items_a19_seite_transportertuer", "open");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_6_action":
					return seqaction_6_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// One guard on whether the fire escape item has been examined.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_transporter_use_2 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Returns the "examined" bool of "items_a19_seite_feuerleiter" directly; this class has no
		/// actions.
		/// </summary>
		bool seqaction_6_cond(object eventdata)
		{
			return GetProperty<bool>("items_a19_seite_feuerleiter", "examined");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_6_cond":
					return seqaction_6_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "auf" to the transporter item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_transporter_use_3 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends "auf"; the use_4 class below sends "ab" to the same asset.
		/// </summary>
		void seqaction_3_action(object eventdata)
		{
			SendToAsset("items_a19_seite_transporter", "auf");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_action":
					return seqaction_3_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// A single action that sends "ab" to the transporter item.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_seite_transporter_use_4 : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Sends "ab" to "items_a19_seite_transporter"; which message reaches the asset last
		/// depends on the order in which the sequences of these classes run.
		/// </summary>
		void seqaction_3_action(object eventdata)
		{
			SendToAsset("items_a19_seite_transporter", "ab");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_3_action":
					return seqaction_3_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
	}
	/// <summary>
	/// Splits arrival in the wachstube between the first entry and every later one, using the
	/// scene's enter_cnt.
	/// </summary>
	[System.Serializable]
	public class sequences_a19_wachstube_seq_a19_wachstube_ankunft : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Exact float equality with 1: for enter_cnt 1 it is true; for 0 or 2 it is false.
		/// </summary>
		bool seqaction_0_cond(object eventdata)
		{
			return GetProperty<float>("scenes_a19_wachstube", "enter_cnt") == 1;
		}
		
		/// <summary>
		/// True from 2 upward; for an enter_cnt of 1 or less, such as 0, both guards of this class
		/// are false.
		/// </summary>
		bool seqaction_4_cond(object eventdata)
		{
			return GetProperty<float>("scenes_a19_wachstube", "enter_cnt") > 1;
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_4_cond":
					return seqaction_4_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards on whether a topic came before this one in the butler dialog.
	/// </summary>
	[System.Serializable]
	public class sequences_butler_top_a19_butler_der_einbruch_tseq : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// Compares GetPreviousTopic with the literal "none" using ordinary C# string equality,
		/// which is case-sensitive and ordinal.
		/// </summary>
		bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "none";
		}
		
		/// <summary>
		/// Exact negation of seqaction_0_cond, so one of the two is always true; a null previous
		/// topic counts as not "none".
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() != "none";
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards that check whether the previous butler topic was the mister_x
	/// topic.
	/// </summary>
	[System.Serializable]
	public class sequences_butler_top_a19_butler_keller_tseq : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True only when the previous topic is exactly "topics_butler_top_a19_butler_mister_x".
		/// </summary>
		bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "topics_butler_top_a19_butler_mister_x";
		}
		
		/// <summary>
		/// True for every other value, including "none", so exactly one guard holds.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() != "topics_butler_top_a19_butler_mister_x";
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two guards that test the previous topic against two different topic names, so at most one
	/// can be true.
	/// </summary>
	[System.Serializable]
	public class sequences_frau_top_a19_frau_butler_tseq : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True when the previous topic is exactly "topics_frau_top_a19_frau_schiff".
		/// </summary>
		bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "topics_frau_top_a19_frau_schiff";
		}
		
		/// <summary>
		/// True for the grundriss topic; if the previous topic is "none" or any third name, both
		/// guards of this class return false.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() == "topics_frau_top_a19_frau_grundriss";
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Two complementary guards on whether a topic came before, like those of the butler einbruch
	/// topic.
	/// </summary>
	[System.Serializable]
	public class sequences_frau_top_a19_frau_schiff_tseq : GalsaNia.CSharpDataBinding.LogicBase {
		
		/// <summary>
		/// True only when GetPreviousTopic returns exactly "none".
		/// </summary>
		bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "none";
		}
		
		/// <summary>
		/// True for any other value, so one of the two guards always holds.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() != "none";
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
}
