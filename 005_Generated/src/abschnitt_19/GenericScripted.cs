/*
 * Holds the scripted logic for one section's conversations and puzzles as classes derived from
 * LogicBase, each exposing private handlers only through name lookups in GetActionDelegate and
 * GetConditionDelegate. The sequence classes end a dialog and change scene, or report a message to
 * tasks_process. The topic classes switch a dialog topic on with its title and sequence keys, and
 * switch it off again once it has been spoken or made inactive. tasks_kombination and
 * tasks_mingame_klemmbrett keep puzzle state in named properties and send messages to
 * tasks_process. tasks_process records those messages as boolean flags.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
	/// <summary>
	/// Sequence logic with a single action that closes the running dialog and moves the player to
	/// the scene keyed "scenes_a19_aussen_tuer".
	/// </summary>
	[System.Serializable]
	public class sequences_wache_top_a19_wache_firma_anders_einigen_tseq : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// ExitDialog comes before GoToScene, so the dialog is closed before the scene change is
		/// requested.
		/// </summary>
		private void seqaction_7_action(object eventdata)
		{
			        ExitDialog();
				GoToScene("scenes_a19_aussen_tuer");
		}

		/// <summary>
		/// Maps a handler name to the matching private method as an ActionDelegate. The name must
		/// match exactly, case included: "seqaction_7_action" returns the handler, while any other
		/// string, such as "seqaction_6_action", falls to default and returns null. A caller must
		/// therefore check for null before invoking the result.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_7_action":
					return seqaction_7_action;
					default:
					return null;
			}
		}

		/// <summary>
		/// The switch holds only a default branch, so this returns null for every name. This
		/// sequence has no conditions.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Same pattern as the class above, but its handler is registered under "seqaction_6_action".
	/// It also closes the dialog and then moves to "scenes_a19_aussen_tuer".
	/// </summary>
	[System.Serializable]
	public class sequences_wache_top_a19_wache_firma_liste_tseq : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// The order matches the other exit sequences: the dialog is closed first, and then the
		/// scene change is requested.
		/// </summary>
		private void seqaction_6_action(object eventdata)
		{
			        ExitDialog();
				GoToScene("scenes_a19_aussen_tuer");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_action":
					return seqaction_6_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Unlike the other sequence classes, this action neither closes the dialog nor changes scene.
	/// It only reports a message to tasks_process.
	/// </summary>
	[System.Serializable]
	public class sequences_wache_top_a19_wache_handwerker_ja_tseq : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// The message string "verkleidet_tried" is the same as the property name that
		/// tasks_process.transition_undefined9_action sets to true.
		/// </summary>
		private void seqaction_6_action(object eventdata)
		{
			        SendToAsset("tasks_process", "verkleidet_tried");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_action":
					return seqaction_6_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Another exit sequence, registered under "seqaction_9_action". It closes the dialog and moves
	/// to "scenes_a19_aussen_tuer".
	/// </summary>
	[System.Serializable]
	public class sequences_wache_top_a19_wache_handwerker_nein_tseq : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Same two steps in the same order as the other exit sequences: close the dialog, then
		/// change scene.
		/// </summary>
		private void seqaction_9_action(object eventdata)
		{
			        ExitDialog();
				GoToScene("scenes_a19_aussen_tuer");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_9_action":
					return seqaction_9_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// A goodbye sequence that changes scene without calling ExitDialog first. This sets it apart
	/// from the exit sequences above.
	/// </summary>
	[System.Serializable]
	public class sequences_wache_top_a19_wache_verabschieden_tseq : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Only the scene change is requested here, and the dialog is left as it is.
		/// </summary>
		private void seqaction_5_action(object eventdata)
		{
			        GoToScene("scenes_a19_aussen_tuer");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_action":
					return seqaction_5_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Topic logic keyed by its own class name. Each handler passes that same string as the topic
	/// key, so renaming the class without updating the strings would target a different topic.
	/// </summary>
	[System.Serializable]
	public class topics_butler_top_a19_butler_arzt : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Turns the topic on and binds it to the title key "title01" and the sequence key "seq01".
		/// All three calls use the same topic key.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_arzt", true);
			SetTopicTitle("topics_butler_top_a19_butler_arzt", "title01");
			SetTopicSequence("topics_butler_top_a19_butler_arzt", "seq01");
		}

		/// <summary>
		/// Besides switching the topic off, this writes the "active" property as the string
		/// "false", not a bool. Code that reads this property must expect a string.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_arzt", false);
			SetProperty("topics_butler_top_a19_butler_arzt", "active", "false");
		}

		/// <summary>
		/// Only the two registered names resolve to a handler. A lookup of any other name,
		/// including "entry_inactive_action", returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Same active/spoken pair as the other topics, but its spoken handler only deactivates the
	/// topic and writes no "active" property.
	/// </summary>
	[System.Serializable]
	public class topics_butler_top_a19_butler_der_einbruch : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_der_einbruch", true);
			SetTopicTitle("topics_butler_top_a19_butler_der_einbruch", "title01");
			SetTopicSequence("topics_butler_top_a19_butler_der_einbruch", "seq01");
		}

		/// <summary>
		/// Only SetTopicActive(false) runs here. There is no SetProperty call, unlike in the arzt
		/// and mister_x topics.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_der_einbruch", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// This topic has three handlers. Both the spoken state and the inactive state switch the topic
	/// off in the same way.
	/// </summary>
	[System.Serializable]
	public class topics_butler_top_a19_butler_keller : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_keller", true);
			SetTopicTitle("topics_butler_top_a19_butler_keller", "title01");
			SetTopicSequence("topics_butler_top_a19_butler_keller", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_keller", false);
		}

		/// <summary>
		/// This does the same as entry_spoken_action. It is listed under a separate name so that a
		/// lookup of "entry_inactive_action" finds it too.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_keller", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					case "entry_inactive_action":
					return entry_inactive_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Mirrors the arzt topic: the spoken handler deactivates the topic and also stores "active" as
	/// the string "false".
	/// </summary>
	[System.Serializable]
	public class topics_butler_top_a19_butler_mister_x : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_mister_x", true);
			SetTopicTitle("topics_butler_top_a19_butler_mister_x", "title01");
			SetTopicSequence("topics_butler_top_a19_butler_mister_x", "seq01");
		}

		/// <summary>
		/// The SetTopicActive call and the property write both use the class-name key, so the two
		/// stay in step for this topic.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_mister_x", false);
			SetProperty("topics_butler_top_a19_butler_mister_x", "active", "false");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// This topic has no spoken handler. It is switched off only through entry_inactive_action, and
	/// a lookup of "entry_spoken_action" returns null.
	/// </summary>
	[System.Serializable]
	public class topics_butler_top_a19_butler_verabschieden : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_verabschieden", true);
			SetTopicTitle("topics_butler_top_a19_butler_verabschieden", "title01");
			SetTopicSequence("topics_butler_top_a19_butler_verabschieden", "seq01");
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a19_butler_verabschieden", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_inactive_action":
					return entry_inactive_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Standard active/spoken topic. Speaking it only deactivates it.
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a19_frau_butler : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_butler", true);
			SetTopicTitle("topics_frau_top_a19_frau_butler", "title01");
			SetTopicSequence("topics_frau_top_a19_frau_butler", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_butler", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Like arzt and mister_x, the spoken handler here also writes "active" as the string "false".
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a19_frau_grundriss : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_grundriss", true);
			SetTopicTitle("topics_frau_top_a19_frau_grundriss", "title01");
			SetTopicSequence("topics_frau_top_a19_frau_grundriss", "seq01");
		}

		/// <summary>
		/// The topic is deactivated first, and then the string property is written, both under the
		/// key "topics_frau_top_a19_frau_grundriss".
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_grundriss", false);
			SetProperty("topics_frau_top_a19_frau_grundriss", "active", "false");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// The same spoken behaviour as grundriss: it deactivates the topic and stores the string
	/// "false" under "active".
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a19_frau_schiff : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_schiff", true);
			SetTopicTitle("topics_frau_top_a19_frau_schiff", "title01");
			SetTopicSequence("topics_frau_top_a19_frau_schiff", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_schiff", false);
			SetProperty("topics_frau_top_a19_frau_schiff", "active", "false");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Three handlers: active, spoken and inactive. The spoken and inactive handlers have identical
	/// bodies.
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a19_frau_verabschieden : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_verabschieden", true);
			SetTopicTitle("topics_frau_top_a19_frau_verabschieden", "title01");
			SetTopicSequence("topics_frau_top_a19_frau_verabschieden", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_verabschieden", false);
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_frau_top_a19_frau_verabschieden", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					case "entry_inactive_action":
					return entry_inactive_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Standard active/spoken topic for the wache group. Speaking it only deactivates it.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_andere_besucher : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_andere_besucher", true);
			SetTopicTitle("topics_wache_top_a19_wache_andere_besucher", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_andere_besucher", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_andere_besucher", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Standard active/spoken topic. The spoken handler only switches the topic off.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_bitten : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_bitten", true);
			SetTopicTitle("topics_wache_top_a19_wache_bitten", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_bitten", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_bitten", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Shares its name stem with sequences_wache_top_a19_wache_firma_anders_einigen_tseq, whose
	/// action closes the dialog and changes scene. This class only toggles the topic.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_firma_anders_einigen : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_firma_anders_einigen", true);
			SetTopicTitle("topics_wache_top_a19_wache_firma_anders_einigen", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_firma_anders_einigen", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_firma_anders_einigen", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Shares its name stem with the firma_liste sequence class above. Here, speaking the topic
	/// only switches it off.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_firma_liste : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_firma_liste", true);
			SetTopicTitle("topics_wache_top_a19_wache_firma_liste", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_firma_liste", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_firma_liste", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// The only topic here whose spoken handler also changes the dialog group.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_handwerker_ja : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_handwerker_ja", true);
			SetTopicTitle("topics_wache_top_a19_wache_handwerker_ja", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_handwerker_ja", "seq01");
		}

		/// <summary>
		/// Deactivates this topic and then switches the dialog group to "firma". It is the only
		/// SetDialogGroup call in this section.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_handwerker_ja", false);
			SetDialogGroup("firma");
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Standard active/spoken topic. It has no side effect beyond toggling, unlike the
	/// handwerker_ja topic.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_handwerker_nein : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_handwerker_nein", true);
			SetTopicTitle("topics_wache_top_a19_wache_handwerker_nein", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_handwerker_nein", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_handwerker_nein", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Standard active/spoken topic for saying goodbye. The scene change is in the matching _tseq
	/// class, not here.
	/// </summary>
	[System.Serializable]
	public class topics_wache_top_a19_wache_verabschieden : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_verabschieden", true);
			SetTopicTitle("topics_wache_top_a19_wache_verabschieden", "title01");
			SetTopicSequence("topics_wache_top_a19_wache_verabschieden", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wache_top_a19_wache_verabschieden", false);
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
					case "entry_spoken_action":
					return entry_spoken_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Combination puzzle. Three transitions store one stone value each, an entry check compares
	/// them with the target order, and two further transitions queue a sequence. One of them also
	/// reports "geheimtuer" to tasks_process and changes to "scenes_a19_dach".
	/// </summary>
	[System.Serializable]
	public class tasks_kombination : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Sends "right" only if the stones hold exactly 1, 2 and 3 in slots 1, 2 and 3. Any other
		/// mix sends "wrong". For example, values 1, 3, 2 fail at stone_2 and send "wrong".
		/// </summary>
		private void entry_drei_action(object eventdata)
		{
			// Each float is widened to double and compared with ==, so only exact values pass.
			// Whole numbers such as 1.0f, 2.0f and 3.0f are stored exactly, so they compare equal.
			// The && chain stops at the first slot that does not match.
			if(GetProperty<float>("tasks_kombination", "stone_1") == 1.0 && GetProperty<float>("tasks_kombination", "stone_2") == 2.0 && GetProperty<float>("tasks_kombination", "stone_3") == 3.0)
			{
				SendToAsset("tasks_kombination", "right");
			}
			else
			{
				SendToAsset("tasks_kombination", "wrong");
			}
		}

		/// <summary>
		/// The (float) cast unboxes eventdata. It must be a boxed float: a boxed int or double
		/// throws InvalidCastException, and null throws NullReferenceException. The same rule holds
		/// for the next two transitions, which write stone_2 and stone_3.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_kombination", "stone_1", (float)eventdata);
		}

		private void transition_undefined1_action(object eventdata)
		{
			SetProperty("tasks_kombination", "stone_2", (float)eventdata);
		}

		private void transition_undefined2_action(object eventdata)
		{
			SetProperty("tasks_kombination", "stone_3", (float)eventdata);
		}

		/// <summary>
		/// Sends "geheimtuer" to tasks_process, changes to "scenes_a19_dach", and then queues
		/// "seq02" on this asset, in that order.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
			SendToAsset("tasks_process", "geheimtuer");
			GoToScene("scenes_a19_dach");
			EnqueueSequence("tasks_kombination", "seq02");
		}

		/// <summary>
		/// Only queues "seq01". It writes no property and sends no message.
		/// </summary>
		private void transition_undefined4_action(object eventdata)
		{
			EnqueueSequence("tasks_kombination", "seq01");
		}

		/// <summary>
		/// Six action names resolve here. The unlisted condition names return null, because this
		/// class defines no conditions.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_drei_action":
					return entry_drei_action;
					case "transition_undefined_action":
					return transition_undefined_action;
					case "transition_undefined1_action":
					return transition_undefined1_action;
					case "transition_undefined2_action":
					return transition_undefined2_action;
					case "transition_undefined3_action":
					return transition_undefined3_action;
					case "transition_undefined4_action":
					return transition_undefined4_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Clipboard minigame. Transitions start and stop the minigame and count entries in the float
	/// property names_cnt, and the transition_undefined4_cond condition reports when at least four
	/// entries have been counted.
	/// </summary>
	[System.Serializable]
	public class tasks_mingame_klemmbrett : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Stores full as the boolean true. The other properties in this class are floats.
		/// </summary>
		private void entry_full_action(object eventdata)
		{
			SetProperty("tasks_mingame_klemmbrett", "full", true);
		}

		/// <summary>
		/// Starts the minigame keyed "mg01" on this asset.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
		        		StartMinigame("tasks_mingame_klemmbrett", "mg01");
		}

		/// <summary>
		/// Stops the minigame without counting an entry. It differs from the next two transitions
		/// in this way.
		/// </summary>
		private void transition_undefined1_action(object eventdata)
		{
						StopMinigame();
		}

		/// <summary>
		/// Stops the minigame, adds one to names_cnt, and reports "eintrag" to tasks_process. That
		/// string matches the property set by tasks_process.transition_undefined3_action.
		/// </summary>
		private void transition_undefined2_action(object eventdata)
		{
					StopMinigame();
						// Read-modify-write: the current names_cnt is read as a float, 1 is added,
						// and the sum is written back. Starting from 2, for example, this stores
						// 3.
						SetProperty("tasks_mingame_klemmbrett", "names_cnt", GetProperty<float>("tasks_mingame_klemmbrett", "names_cnt")+1);
				SendToAsset("tasks_process", "eintrag");
		}

		/// <summary>
		/// Stops the minigame and counts one entry like the previous transition, but sends no
		/// message to tasks_process.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
					StopMinigame();
						SetProperty("tasks_mingame_klemmbrett", "names_cnt", GetProperty<float>("tasks_mingame_klemmbrett", "names_cnt")+1);
		}

		/// <summary>
		/// True once names_cnt is 4 or more. Counting 0, 1, 2, 3 gives false; the fourth increment
		/// makes it 4 and true. Floats hold these small whole numbers exactly, so the &gt;=
		/// comparison is reliable.
		/// </summary>
		private bool transition_undefined4_cond(object eventdata)
		{
			return GetProperty<float>("tasks_mingame_klemmbrett", "names_cnt")>=4;
		}

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_full_action":
					return entry_full_action;
					case "transition_undefined_action":
					return transition_undefined_action;
					case "transition_undefined1_action":
					return transition_undefined1_action;
					case "transition_undefined2_action":
					return transition_undefined2_action;
					case "transition_undefined3_action":
					return transition_undefined3_action;
					default:
					return null;
			}
		}

		/// <summary>
		/// Only "transition_undefined4_cond" resolves to a condition. Looking it up through
		/// GetActionDelegate instead returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_undefined4_cond":
					return transition_undefined4_cond;
					default:
					return null;
			}
		}
	}

	/// <summary>
	/// Keeps progress flags as boolean properties on "tasks_process". Each registered transition
	/// sets one flag to true, and nothing here sets a flag back to false.
	/// </summary>
	[System.Serializable]
	public class tasks_process : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Sets verkleidet to true. No message string in this section matches it, unlike the other
		/// four flags.
		/// </summary>
		private void transition_undefined1_action(object eventdata)
		{
			              SetProperty("tasks_process", "verkleidet", true);
		}

		private void transition_undefined3_action(object eventdata)
		{
			              SetProperty("tasks_process", "eintrag", true);
		}

		private void transition_undefined5_action(object eventdata)
		{
			              SetProperty("tasks_process", "plan_seen", true);
		}

		private void transition_undefined7_action(object eventdata)
		{
			              // The geheimtuer flag is set to true here, like the other flags in
			              // this class, which are all set to true.
			              SetProperty("tasks_process", "geheimtuer", true);
		}

		/// <summary>
		/// Sets the flag whose name matches the "verkleidet_tried" message sent by the
		/// handwerker_ja sequence.
		/// </summary>
		private void transition_undefined9_action(object eventdata)
		{
			              SetProperty("tasks_process", "verkleidet_tried", true);
		}

		/// <summary>
		/// Five odd-numbered transition names resolve. Even-numbered names, such as
		/// "transition_undefined2_action", fall to default and return null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_undefined1_action":
					return transition_undefined1_action;
					case "transition_undefined3_action":
					return transition_undefined3_action;
					case "transition_undefined5_action":
					return transition_undefined5_action;
					case "transition_undefined7_action":
					return transition_undefined7_action;
					case "transition_undefined9_action":
					return transition_undefined9_action;
					default:
					return null;
			}
		}

		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					return null;
			}
		}
	}
}
