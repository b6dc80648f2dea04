/*
 * Holds the event handlers for one chapter's conversation topics. Each class stands for one topic,
 * whose id string equals the class name. A host asks a class for a handler by name through
 * GetActionDelegate and then invokes it with an event object, which no handler here reads.
 * Activation turns the topic on and sets its title to "title01" and its sequence to "seq01". Being
 * spoken, or made inactive, turns it off; some classes also write the "active" property or reset
 * the dialog group to "default". No class supplies a condition delegate or declares fields, so
 * every change goes through the inherited Set methods.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated
{
namespace abschnitt_07
{
	/// <summary>
	/// Defines only the active and spoken handlers. A lookup of "entry_inactive_action" therefore
	/// returns null for this topic, unlike the classes that define a third handler. The class
	/// declares no fields, so serializing an instance carries only what LogicBase itself holds.
	/// </summary>
	[Serializable]
	public class topics_araber_top_a07_araber_akzent : GalsaNia.CSharpDataBinding.LogicBase
	{

		/// <summary>
		/// The eventdata argument is ignored. All three calls pass the same literal topic id. It is
		/// a plain string, so renaming the class does not rename the topic, and each literal has to
		/// be changed with the others.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_akzent",true);
			this.SetTopicTitle("topics_araber_top_a07_araber_akzent","title01");
			this.SetTopicSequence("topics_araber_top_a07_araber_akzent","seq01");
		}

		/// <summary>
		/// Switches the topic off in two ways: through SetTopicActive(false) and by writing the
		/// string "false" into its "active" property. This class never writes "true" to that
		/// property, so it only changes in this direction here.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_akzent",false);
			this.SetProperty("topics_araber_top_a07_araber_akzent","active","false");
		}

		/// <summary>
		/// The string switch is ordinal and case-sensitive. "Entry_Active_Action", any unknown
		/// name, or null matches no case and falls through to return null without throwing, so a
		/// caller must treat null as "no handler". Each successful lookup builds a new delegate
		/// bound to this instance. Two lookups of the same name give distinct objects that still
		/// compare equal, because delegate equality checks target and method.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		/// <summary>
		/// Returns null for every name, null included, so this topic exposes no conditions to the
		/// host.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Has three handlers, and none of them writes the "active" property. Spoken and inactive make
	/// the same single call, so after either event the topic ends up switched off in the same way.
	/// </summary>
	[Serializable]
	public class topics_araber_top_a07_araber_oehi_nierdergeschlagen : GalsaNia.CSharpDataBinding.LogicBase
	{

		/// <summary>
		/// Turns the topic on with title "title01" and sequence "seq01". Running it again repeats
		/// the same three calls with the same values.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_oehi_nierdergeschlagen",true);
			this.SetTopicTitle("topics_araber_top_a07_araber_oehi_nierdergeschlagen","title01");
			this.SetTopicSequence("topics_araber_top_a07_araber_oehi_nierdergeschlagen","seq01");
		}

		/// <summary>
		/// Only clears the active flag. No property or dialog group is touched.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_oehi_nierdergeschlagen",false);
		}

		/// <summary>
		/// Same effect as entry_spoken_action. The host reaches it by a different name, so the two
		/// can be changed independently.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_oehi_nierdergeschlagen",false);
		}

		/// <summary>
		/// Maps three names. For example, "entry_inactive_action" yields a delegate to
		/// entry_inactive_action on this instance, while "entry_active_action " with a trailing
		/// space yields null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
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
		/// No conditions: every name gives null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Same shape as the previous topic: three handlers, and no writes to the "active" property.
	/// </summary>
	[Serializable]
	public class topics_araber_top_a07_araber_schuss : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_schuss",true);
			this.SetTopicTitle("topics_araber_top_a07_araber_schuss","title01");
			this.SetTopicSequence("topics_araber_top_a07_araber_schuss","seq01");
		}

		/// <summary>
		/// Deactivates only. Compare entry_inactive_action below, which makes the identical call.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_schuss",false);
		}

		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_schuss",false);
		}

			/// <summary>
			/// Three cases; any other string, including null, returns null.
			/// </summary>
			public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Writes the "active" property in both directions: "true" on activation and "false" when
	/// spoken. The inactive handler leaves it alone. Tracing active then inactive: SetTopicActive
	/// ends at false while the property keeps "true".
	/// </summary>
	[Serializable]
	public class topics_araber_top_a07_araber_verabschieden : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_verabschieden",true);
			this.SetTopicTitle("topics_araber_top_a07_araber_verabschieden","title01");
			this.SetTopicSequence("topics_araber_top_a07_araber_verabschieden","seq01");
			// This write comes after the title and sequence are set, as the last step of
			// activation.
			this.SetProperty("topics_araber_top_a07_araber_verabschieden","active","true");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_verabschieden",false);
			this.SetProperty("topics_araber_top_a07_araber_verabschieden","active","false");
		}

		/// <summary>
		/// Unlike entry_spoken_action, this does not write "false" into the "active" property.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_verabschieden",false);
		}

		/// <summary>
		/// The three names here match the three private handlers one to one.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Two handlers only, like the first topic of this chapter. Spoken clears both the flag and the
	/// "active" property, and activation never sets that property to "true".
	/// </summary>
	[Serializable]
	public class topics_araber_top_a07_araber_was_wollte_er_an_deck : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_was_wollte_er_an_deck",true);
			this.SetTopicTitle("topics_araber_top_a07_araber_was_wollte_er_an_deck","title01");
			this.SetTopicSequence("topics_araber_top_a07_araber_was_wollte_er_an_deck","seq01");
		}

		/// <summary>
		/// Deactivates and writes "false" to "active", in that order.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_was_wollte_er_an_deck",false);
			this.SetProperty("topics_araber_top_a07_araber_was_wollte_er_an_deck","active","false");
		}

		/// <summary>
		/// "entry_inactive_action" is not mapped here and returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Another two-handler topic with the same deactivation pair as the one above.
	/// </summary>
	[Serializable]
	public class topics_araber_top_a07_araber_wer_ist_er : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_wer_ist_er",true);
			this.SetTopicTitle("topics_araber_top_a07_araber_wer_ist_er","title01");
			this.SetTopicSequence("topics_araber_top_a07_araber_wer_ist_er","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_araber_top_a07_araber_wer_ist_er",false);
			this.SetProperty("topics_araber_top_a07_araber_wer_ist_er","active","false");
		}

		/// <summary>
		/// Only the active and spoken names resolve; every other name returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Two-handler topic, again with no "true" write on activation. After spoken, the "active"
	/// property reads "false" even though nothing here ever set it.
	/// </summary>
	[Serializable]
	public class topics_archaeologe_top_a07_archaeologe_der_schuft : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_der_schuft",true);
			this.SetTopicTitle("topics_archaeologe_top_a07_archaeologe_der_schuft","title01");
			this.SetTopicSequence("topics_archaeologe_top_a07_archaeologe_der_schuft","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_der_schuft",false);
			this.SetProperty("topics_archaeologe_top_a07_archaeologe_der_schuft","active","false");
		}

		/// <summary>
		/// Unmapped names, including the inactive handler's name, give null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Three handlers, none touching the "active" property or the dialog group. Spoken and inactive
	/// both reduce to a single SetTopicActive(false).
	/// </summary>
	[Serializable]
	public class topics_archaeologe_top_a07_archaeologe_schluessel : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_schluessel",true);
			this.SetTopicTitle("topics_archaeologe_top_a07_archaeologe_schluessel","title01");
			this.SetTopicSequence("topics_archaeologe_top_a07_archaeologe_schluessel","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_schluessel",false);
		}

		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_schluessel",false);
		}

		/// <summary>
		/// All three names resolve. A fourth event name would need both a method and a matching
		/// case string.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Same three-handler pattern as the topic above, with no property writes.
	/// </summary>
	[Serializable]
	public class topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges",true);
			this.SetTopicTitle("topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges","title01");
			this.SetTopicSequence("topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges",false);
		}

		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges",false);
		}

		/// <summary>
		/// The case strings must match exactly the names the host passes. The method names
		/// themselves are not consulted at runtime.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Two handlers. Spoken clears the flag and writes "false" to "active"; there is no inactive
	/// handler.
	/// </summary>
	[Serializable]
	public class topics_archaeologe_top_a07_archaeologe_verabschieden : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_verabschieden",true);
			this.SetTopicTitle("topics_archaeologe_top_a07_archaeologe_verabschieden","title01");
			this.SetTopicSequence("topics_archaeologe_top_a07_archaeologe_verabschieden","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_archaeologe_top_a07_archaeologe_verabschieden",false);
			this.SetProperty("topics_archaeologe_top_a07_archaeologe_verabschieden","active","false");
		}

		/// <summary>
		/// Returns null for "entry_inactive_action" and for any other name not listed.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Spoken adds a third step: between clearing the flag and writing "false" to "active", it
	/// calls SetDialogGroup("default"). The activation path does not change the dialog group.
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a07_arzt_projektil : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_projektil",true);
			this.SetTopicTitle("topics_arzt_top_a07_arzt_projektil","title01");
			this.SetTopicSequence("topics_arzt_top_a07_arzt_projektil","seq01");
		}

		/// <summary>
		/// Order of calls: flag off, dialog group set to "default", then the property written as
		/// "false".
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_projektil",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_arzt_top_a07_arzt_projektil","active","false");
		}

		/// <summary>
		/// Two mapped names; everything else yields null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Same handlers as the topic above, with spoken also resetting the dialog group to "default".
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a07_arzt_schlafmittel : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_schlafmittel",true);
			this.SetTopicTitle("topics_arzt_top_a07_arzt_schlafmittel","title01");
			this.SetTopicSequence("topics_arzt_top_a07_arzt_schlafmittel","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_schlafmittel",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_arzt_top_a07_arzt_schlafmittel","active","false");
		}

		/// <summary>
		/// Only the active and spoken handlers are reachable by name.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Combines every step seen in this chapter. Activation also writes "true" to "active". Spoken
	/// clears the flag, resets the dialog group to "default" and writes "false". Inactive only
	/// clears the flag.
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a07_arzt_schlafmittel_baronin : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_schlafmittel_baronin",true);
			this.SetTopicTitle("topics_arzt_top_a07_arzt_schlafmittel_baronin","title01");
			this.SetTopicSequence("topics_arzt_top_a07_arzt_schlafmittel_baronin","seq01");
			this.SetProperty("topics_arzt_top_a07_arzt_schlafmittel_baronin","active","true");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_schlafmittel_baronin",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_arzt_top_a07_arzt_schlafmittel_baronin","active","false");
		}

		/// <summary>
		/// Leaves both the "active" property and the dialog group unchanged. After an
		/// active-then-inactive sequence, the property still reads "true".
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_schlafmittel_baronin",false);
		}

			/// <summary>
			/// Three mapped names; all other strings return null.
			/// </summary>
			public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Two handlers, and spoken resets the dialog group. Activation does not write "true" to
	/// "active", while spoken does write "false".
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a07_arzt_untersuchung_der_leiche : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_untersuchung_der_leiche",true);
			this.SetTopicTitle("topics_arzt_top_a07_arzt_untersuchung_der_leiche","title01");
			this.SetTopicSequence("topics_arzt_top_a07_arzt_untersuchung_der_leiche","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_untersuchung_der_leiche",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_arzt_top_a07_arzt_untersuchung_der_leiche","active","false");
		}

		/// <summary>
		/// "entry_inactive_action" is absent, so its lookup returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Full three-handler pattern with writes in both directions to "active" and a dialog-group
	/// reset on spoken.
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a07_arzt_verabschieden : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_verabschieden",true);
			this.SetTopicTitle("topics_arzt_top_a07_arzt_verabschieden","title01");
			this.SetTopicSequence("topics_arzt_top_a07_arzt_verabschieden","seq01");
			this.SetProperty("topics_arzt_top_a07_arzt_verabschieden","active","true");
		}

		/// <summary>
		/// Same three steps, in the same order, as the other spoken handlers that reset the dialog
		/// group.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_verabschieden",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_arzt_top_a07_arzt_verabschieden","active","false");
		}

		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_verabschieden",false);
		}

		/// <summary>
		/// Each of the three names builds a fresh delegate bound to this instance.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Same pattern as the topic above: "true" on activation, "false" plus the dialog-group reset
	/// on spoken, and a flag-only inactive handler.
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a07_arzt_wessen_glas : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_wessen_glas",true);
			this.SetTopicTitle("topics_arzt_top_a07_arzt_wessen_glas","title01");
			this.SetTopicSequence("topics_arzt_top_a07_arzt_wessen_glas","seq01");
			this.SetProperty("topics_arzt_top_a07_arzt_wessen_glas","active","true");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_wessen_glas",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_arzt_top_a07_arzt_wessen_glas","active","false");
		}

		/// <summary>
		/// Clears only the flag; the "active" property keeps whatever value activation wrote.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_arzt_top_a07_arzt_wessen_glas",false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Two-handler topic whose spoken handler resets the dialog group to "default" and writes
	/// "false" to "active".
	/// </summary>
	[Serializable]
	public class topics_butler_top_a07_butler_alkoholkonsum_der_baronin : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_alkoholkonsum_der_baronin",true);
			this.SetTopicTitle("topics_butler_top_a07_butler_alkoholkonsum_der_baronin","title01");
			this.SetTopicSequence("topics_butler_top_a07_butler_alkoholkonsum_der_baronin","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_alkoholkonsum_der_baronin",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_butler_top_a07_butler_alkoholkonsum_der_baronin","active","false");
		}

		/// <summary>
		/// Only two names map to handlers; other names give null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Same two handlers and spoken steps as the topic above.
	/// </summary>
	[Serializable]
	public class topics_butler_top_a07_butler_durchwuehlte_kabine : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_durchwuehlte_kabine",true);
			this.SetTopicTitle("topics_butler_top_a07_butler_durchwuehlte_kabine","title01");
			this.SetTopicSequence("topics_butler_top_a07_butler_durchwuehlte_kabine","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_durchwuehlte_kabine",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_butler_top_a07_butler_durchwuehlte_kabine","active","false");
		}

		/// <summary>
		/// A lookup for "entry_inactive_action" returns null here.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Two handlers. Spoken deactivates, resets the dialog group and clears the "active" property.
	/// </summary>
	[Serializable]
	public class topics_butler_top_a07_butler_irgendwelche_beobachtungen : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_beobachtungen",true);
			this.SetTopicTitle("topics_butler_top_a07_butler_irgendwelche_beobachtungen","title01");
			this.SetTopicSequence("topics_butler_top_a07_butler_irgendwelche_beobachtungen","seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_beobachtungen",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_butler_top_a07_butler_irgendwelche_beobachtungen","active","false");
		}

		/// <summary>
		/// The active and spoken names resolve; nothing else does.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
					return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}

namespace abschnitt_07
{

	/// <summary>
	/// Three handlers with the full pattern. The property reads "true" after activation and "false"
	/// after spoken, and stays unchanged after inactive.
	/// </summary>
	[Serializable]
	public class topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss : GalsaNia.CSharpDataBinding.LogicBase
	{

		private void entry_active_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss",true);
			this.SetTopicTitle("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss","title01");
			this.SetTopicSequence("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss","seq01");
			this.SetProperty("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss","active","true");
		}

		private void entry_spoken_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss",false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss","active","false");
		}

		/// <summary>
		/// Clears only the active flag and leaves the property and the dialog group as they were.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss",false);
		}

		/// <summary>
		/// All three handler names resolve. Unknown or null names return null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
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
		/// Like every class in this chapter, this one offers no condition delegate for any name.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
}
