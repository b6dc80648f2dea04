/*
 * Each class here derives from LogicBase and supplies, by name, the entry actions and transition
 * conditions for one dialogue topic. A caller passes a name string to GetActionDelegate or
 * GetConditionDelegate and gets back a new delegate bound to that instance, or null when no case
 * matches. The active entry marks the topic active and sets its title and sequence keys. The
 * spoken and inactive entries clear that flag again, and a few of them also send to an asset, exit
 * the dialog or switch the dialog group. Every class passes its own class name as the topic key
 * literal. Conditions read the event payload as a boxed bool, or, in three of the geiger topics,
 * as a boxed float compared against zero.
 */
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic with active, spoken and inactive entry actions and three transition conditions.
	/// The class declares no fields, so every effect goes through base-class calls keyed by the
	/// topic string.
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16_arzt_nofretete : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Ignores eventdata. It sets the active flag first, then the title key "title01", then the
		/// sequence key "seq01", all under the topic key that equals the class name; renaming the
		/// class would not change this literal.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16_arzt_nofretete", true);
			base.SetTopicTitle("topics_arzt_top_a16_arzt_nofretete", "title01");
			base.SetTopicSequence("topics_arzt_top_a16_arzt_nofretete", "seq01");
		}
		/// <summary>
		/// Only clears the active flag. Nothing in this entry touches the title or sequence set on
		/// activation.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_arzt_top_a16_arzt_nofretete", false);
		}
		/// <summary>
		/// Has the same body as the spoken entry, so within this class the two entries have the
		/// same effect.
		/// </summary>
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_arzt_top_a16_arzt_nofretete", false);
		}
		/// <summary>
		/// Unboxes eventdata as bool, so a boxed true lets the transition fire and a boxed false
		/// blocks it. A null payload throws NullReferenceException, and any other boxed type, even
		/// an int 1, throws InvalidCastException, so the payload must be a real bool.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		/// <summary>
		/// Same test as transition_transition_cond, so for one payload all three conditions give
		/// the same answer; they differ only by the name under which GetConditionDelegate hands
		/// them out.
		/// </summary>
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		/// <summary>
		/// Matching is exact and case-sensitive, as a C# string switch is; "Entry_active_action"
		/// finds no case. Each call builds a new delegate bound to this instance.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			// Any unlisted name, null included, falls through to here without an exception;
			// invoking the returned null would throw NullReferenceException.
			return null; 
		}
		/// <summary>
		/// Lists only the three condition names. An action name such as "entry_active_action"
		/// therefore returns null here.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic with only an active entry and no conditions, so no code in this class ever
	/// clears the topic's active flag.
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16_arzt_verabschieden_krankenstation : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Same three calls as the other active entries: flag, then title key, then sequence key,
		/// each under this class name.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16_arzt_verabschieden_krankenstation", true);
			base.SetTopicTitle("topics_arzt_top_a16_arzt_verabschieden_krankenstation", "title01");
			base.SetTopicSequence("topics_arzt_top_a16_arzt_verabschieden_krankenstation", "seq01");
		}
		/// <summary>
		/// Only "entry_active_action" resolves; asking for a spoken or inactive entry returns null
		/// because this class defines none.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			}
			return null; 
		}
		/// <summary>
		/// The switch has no cases, so every name, valid or not, yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Structured the same as the krankenstation topic: a single active entry and no conditions.
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16_arzt_verabschieden_treppensaal : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Sets the flag, title and sequence for this topic key; eventdata is unused.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16_arzt_verabschieden_treppensaal", true);
			base.SetTopicTitle("topics_arzt_top_a16_arzt_verabschieden_treppensaal", "title01");
			base.SetTopicSequence("topics_arzt_top_a16_arzt_verabschieden_treppensaal", "seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			}
			return null; 
		}
		/// <summary>
		/// Empty switch, so this always returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic whose spoken entry also messages an asset and ends the dialog, with one bool
	/// transition condition.
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16__arzt__ad : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Activates the topic and sets "title01" and "seq01" under its own key, the same as the
		/// other topics.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__ad", true);
			base.SetTopicTitle("topics_arzt_top_a16__arzt__ad", "title01");
			base.SetTopicSequence("topics_arzt_top_a16__arzt__ad", "seq01");
		}
		/// <summary>
		/// Runs three steps in order: it clears the active flag, sends to the asset "tasks_process"
		/// with "r3_albrecht", then calls ExitDialog. The flag and the send both happen before the
		/// dialog is exited.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__ad", false);
			// Passes null as the third argument, so only the two strings travel with this send.
			base.SendToAsset("tasks_process", "r3_albrecht", null);
			// This is the last step of the entry, so anything added below it would run after
			// ExitDialog has been called.
			base.ExitDialog();
		}
		/// <summary>
		/// Only clears the active flag; unlike the spoken entry it neither sends nor exits the
		/// dialog.
		/// </summary>
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__ad", false);
		}
		/// <summary>
		/// This is the only condition here, and it is named transition1 rather than transition,
		/// transition2 and transition3, so GetConditionDelegate must be asked for exactly this
		/// name. Like the others it unboxes a bool, and a null or non-bool payload throws.
		/// </summary>
		private bool transition_transition1_cond(object eventdata) {
			// rsmStateChart transition_transition1_cond
			return (bool)eventdata;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Resolves only "transition_transition1_cond"; "transition_transition_cond" returns null
		/// in this class.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition1_cond": 
				return new ConditionDelegate(transition_transition1_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic in the three-condition pattern: active, spoken and inactive entries, plus three
	/// bool conditions with identical bodies.
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16__arzt__buonarrotie : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__buonarrotie", true);
			base.SetTopicTitle("topics_arzt_top_a16__arzt__buonarrotie", "title01");
			base.SetTopicSequence("topics_arzt_top_a16__arzt__buonarrotie", "seq01");
		}
		/// <summary>
		/// Deactivates the topic and nothing more.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__buonarrotie", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__buonarrotie", false);
		}
		/// <summary>
		/// A boxed true fires and a boxed false does not; a null or non-bool payload throws during
		/// unboxing.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		/// <summary>
		/// Hands out new delegates for the three entry names; any other name gets null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Maps the three condition names; the name strings must match the method names exactly.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Same shape as the buonarrotie topic in the arzt group, under its own topic key.
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16__arzt__guernica : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__guernica", true);
			base.SetTopicTitle("topics_arzt_top_a16__arzt__guernica", "title01");
			base.SetTopicSequence("topics_arzt_top_a16__arzt__guernica", "seq01");
		}
		/// <summary>
		/// Spoken and inactive entries share one body: they clear the active flag under this
		/// class's key.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__guernica", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__guernica", false);
		}
		/// <summary>
		/// All three conditions unbox eventdata as bool with the same body, so for a given payload
		/// they agree.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// No default branch in the switch; an unknown name returns null after the switch ends.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Follows the same three-entry, three-condition pattern under the key
	/// "topics_arzt_top_a16__arzt__picasso".
	/// </summary>
	[System.Serializable]
	public class topics_arzt_top_a16__arzt__picasso : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Sets the active flag before the title and sequence keys, as every active entry in this
		/// section does.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__picasso", true);
			base.SetTopicTitle("topics_arzt_top_a16__arzt__picasso", "title01");
			base.SetTopicSequence("topics_arzt_top_a16__arzt__picasso", "seq01");
		}
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__picasso", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_arzt_top_a16__arzt__picasso", false);
		}
		/// <summary>
		/// Throws InvalidCastException if the payload is, for example, a boxed float, because only
		/// a boxed bool unboxes to bool.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		/// <summary>
		/// Creates a new ActionDelegate on every call, so two lookups of the same name return
		/// distinct delegate objects bound to the same instance.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic whose single transition condition tests a float payload instead of a bool.
	/// </summary>
	[System.Serializable]
	public class topics_geiger_top_a16_geiger_durchbruch : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Sets the active flag, title and sequence under the geiger key, the same as the arzt
		/// topics.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_durchbruch", true);
			base.SetTopicTitle("topics_geiger_top_a16_geiger_durchbruch", "title01");
			base.SetTopicSequence("topics_geiger_top_a16_geiger_durchbruch", "seq01");
		}
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_durchbruch", false);
		}
		/// <summary>
		/// Same body as the spoken entry: it only clears the active flag.
		/// </summary>
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_durchbruch", false);
		}
		/// <summary>
		/// Unboxes eventdata as float and passes only when the value is strictly above zero. For
		/// example, 0.5f gives true, while 0f, -1f and NaN give false, since any comparison with
		/// NaN is false. A boxed double or int throws InvalidCastException, because unboxing needs
		/// the exact type.
		/// </summary>
		private bool transition_transition1_cond(object eventdata) {
			// rsmStateChart transition_transition1_cond
			return (float)eventdata > 0;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Only "transition_transition1_cond" resolves here.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition1_cond": 
				return new ConditionDelegate(transition_transition1_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Same structure as the durchbruch topic: three entries and one float condition.
	/// </summary>
	[System.Serializable]
	public class topics_geiger_top_a16_geiger_naechstbeste_leben : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_naechstbeste_leben", true);
			base.SetTopicTitle("topics_geiger_top_a16_geiger_naechstbeste_leben", "title01");
			base.SetTopicSequence("topics_geiger_top_a16_geiger_naechstbeste_leben", "seq01");
		}
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_naechstbeste_leben", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_naechstbeste_leben", false);
		}
		/// <summary>
		/// The payload must be a boxed float; 1e-7f counts as positive and passes, but 0f does not.
		/// </summary>
		private bool transition_transition1_cond(object eventdata) {
			// rsmStateChart transition_transition1_cond
			return (float)eventdata > 0;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Any name other than transition_transition1_cond yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition1_cond": 
				return new ConditionDelegate(transition_transition1_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic with active and spoken entries only, and no inactive entry or conditions.
	/// </summary>
	[System.Serializable]
	public class topics_geiger_top_a16_geiger_schriftstellerin : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_schriftstellerin", true);
			base.SetTopicTitle("topics_geiger_top_a16_geiger_schriftstellerin", "title01");
			base.SetTopicSequence("topics_geiger_top_a16_geiger_schriftstellerin", "seq01");
		}
		/// <summary>
		/// Clears the active flag; this is the only way this class turns the topic off.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_schriftstellerin", false);
		}
		/// <summary>
		/// Resolves two names; "entry_inactive_action" returns null here because this class defines
		/// no such method.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			}
			return null; 
		}
		/// <summary>
		/// The switch has no cases, so every name yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic whose spoken entry also resets the dialog group, with no conditions.
	/// </summary>
	[System.Serializable]
	public class topics_geiger_top_a16_geiger_seine_geschichte : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_seine_geschichte", true);
			base.SetTopicTitle("topics_geiger_top_a16_geiger_seine_geschichte", "title01");
			base.SetTopicSequence("topics_geiger_top_a16_geiger_seine_geschichte", "seq01");
		}
		/// <summary>
		/// Clears the active flag first, then sets the dialog group, so both happen in one entry
		/// call.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_seine_geschichte", false);
			// Switches the dialog group to "default"; this is the only class in the section that
			// calls SetDialogGroup.
			base.SetDialogGroup("default");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			}
			return null; 
		}
		/// <summary>
		/// No conditions are defined, so this returns null for any name.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Same pattern as durchbruch and naechstbeste_leben: three entries and one float condition.
	/// </summary>
	[System.Serializable]
	public class topics_geiger_top_a16_geiger_seine_zukunft : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_seine_zukunft", true);
			base.SetTopicTitle("topics_geiger_top_a16_geiger_seine_zukunft", "title01");
			base.SetTopicSequence("topics_geiger_top_a16_geiger_seine_zukunft", "seq01");
		}
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_seine_zukunft", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_seine_zukunft", false);
		}
		/// <summary>
		/// Fires only for a boxed float greater than zero; exactly 0f or a negative value keeps the
		/// transition from firing.
		/// </summary>
		private bool transition_transition1_cond(object eventdata) {
			// rsmStateChart transition_transition1_cond
			return (float)eventdata > 0;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Maps the single condition name; any other name gets null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition1_cond": 
				return new ConditionDelegate(transition_transition1_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Topic logic with only an active entry and no conditions, so nothing in this class
	/// deactivates it.
	/// </summary>
	[System.Serializable]
	public class topics_geiger_top_a16_geiger_verabschieden : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// Sets the flag, title and sequence under this class's key; eventdata is unused.
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_geiger_top_a16_geiger_verabschieden", true);
			base.SetTopicTitle("topics_geiger_top_a16_geiger_verabschieden", "title01");
			base.SetTopicSequence("topics_geiger_top_a16_geiger_verabschieden", "seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			}
			return null; 
		}
		/// <summary>
		/// Empty switch, so this always returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Kapitaen topic in the three-condition pattern, with bool payloads and plain deactivation on
	/// the spoken and inactive entries.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a16_kapitaen_ad : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_ad", true);
			base.SetTopicTitle("topics_kapitaen_top_a16_kapitaen_ad", "title01");
			base.SetTopicSequence("topics_kapitaen_top_a16_kapitaen_ad", "seq01");
		}
		/// <summary>
		/// Only clears the active flag.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_ad", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_ad", false);
		}
		/// <summary>
		/// Unboxes a bool. A null payload raises NullReferenceException and a wrong boxed type
		/// raises InvalidCastException.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		/// <summary>
		/// Any name outside the three cases, including a differently cased one, returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Three-condition topic whose spoken entry also sends to an asset but, unlike the arzt ad
	/// topic, does not exit the dialog.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a16_kapitaen_albrecht_duerer : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_albrecht_duerer", true);
			base.SetTopicTitle("topics_kapitaen_top_a16_kapitaen_albrecht_duerer", "title01");
			base.SetTopicSequence("topics_kapitaen_top_a16_kapitaen_albrecht_duerer", "seq01");
		}
		/// <summary>
		/// Clears the active flag, then sends; no ExitDialog follows, so only the flag and the
		/// message change.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_albrecht_duerer", false);
			// Sends to "tasks_process" with "r3_alberto" and a null third argument; this string
			// differs from the "r3_albrecht" sent by the arzt ad topic.
			base.SendToAsset("tasks_process", "r3_alberto", null);
		}
		/// <summary>
		/// Deactivates without sending, so only reaching the spoken entry triggers the message.
		/// </summary>
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_albrecht_duerer", false);
		}
		/// <summary>
		/// The three conditions share one bool-unboxing body and give the same result for the same
		/// payload.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Maps the three condition names to new delegates; unknown names get null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Kapitaen topic with three entries but only one bool condition, named transition1.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a16_kapitaen_buonarrotie : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_buonarrotie", true);
			base.SetTopicTitle("topics_kapitaen_top_a16_kapitaen_buonarrotie", "title01");
			base.SetTopicSequence("topics_kapitaen_top_a16_kapitaen_buonarrotie", "seq01");
		}
		/// <summary>
		/// Deactivates the topic and does nothing else.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_buonarrotie", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_buonarrotie", false);
		}
		/// <summary>
		/// Unboxes a bool, unlike the single conditions of the geiger topics, which expect a float;
		/// sending a float here throws InvalidCastException.
		/// </summary>
		private bool transition_transition1_cond(object eventdata) {
			// rsmStateChart transition_transition1_cond
			return (bool)eventdata;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// "transition_transition_cond" is not listed, so asking for it returns null in this class.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition1_cond": 
				return new ConditionDelegate(transition_transition1_cond); 
			}
			return null; 
		}
		#endregion
	}
}
namespace Generated.abschnitt_16 {
	using GalsaNia.CSharpDataBinding;
	using System;
	/// <summary>
	/// Last topic in the section; it follows the three-entry, three-bool-condition pattern under
	/// its own key.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a16_kapitaen_guernica : GalsaNia.CSharpDataBinding.LogicBase {
		#region conditionsandactions
		/// <summary>
		/// The activation order matches every other topic here: flag, title "title01", sequence
		/// "seq01".
		/// </summary>
		private void entry_active_action(object eventdata) {
			// rsmStateChart entry_active_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_guernica", true);
			base.SetTopicTitle("topics_kapitaen_top_a16_kapitaen_guernica", "title01");
			base.SetTopicSequence("topics_kapitaen_top_a16_kapitaen_guernica", "seq01");
		}
		private void entry_spoken_action(object eventdata) {
			// rsmStateChart entry_spoken_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_guernica", false);
		}
		private void entry_inactive_action(object eventdata) {
			// rsmStateChart entry_inactive_action
			base.SetTopicActive("topics_kapitaen_top_a16_kapitaen_guernica", false);
		}
		/// <summary>
		/// Returns the payload's bool value directly, and throws if it is null or not a bool.
		/// </summary>
		private bool transition_transition_cond(object eventdata) {
			// rsmStateChart transition_transition_cond
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata) {
			// rsmStateChart transition_transition2_cond
			return (bool)eventdata;
		}
		private bool transition_transition3_cond(object eventdata) {
			// rsmStateChart transition_transition3_cond
			return (bool)eventdata;
		}
		public override ActionDelegate GetActionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "entry_active_action": 
				return new ActionDelegate(entry_active_action); 
			case "entry_spoken_action": 
				return new ActionDelegate(entry_spoken_action); 
			case "entry_inactive_action": 
				return new ActionDelegate(entry_inactive_action); 
			}
			return null; 
		}
		/// <summary>
		/// Resolves the three condition names; everything else falls through to null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) { 
			switch (delegateName) { 
			case "transition_transition_cond": 
				return new ConditionDelegate(transition_transition_cond); 
			case "transition_transition2_cond": 
				return new ConditionDelegate(transition_transition2_cond); 
			case "transition_transition3_cond": 
				return new ConditionDelegate(transition_transition3_cond); 
			}
			return null; 
		}
		#endregion
	}
}
