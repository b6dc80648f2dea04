/*
 * Holds the logic classes for dialog topics and tasks of section 11. Each class derives from
 * LogicBase and keeps its actions protected. Outside code reaches an action only by asking
 * GetActionDelegate for its exact name, and any name not listed gives null. Topic classes turn
 * their topic on with a title and a sequence key, then turn it off again. Task classes write named
 * properties: on/off flags, a float counter, and flags that are paired with persistence flags so
 * that a restore action can copy them back later. No class here supplies a condition delegate.
 */
using System;
using GalsaNia.CSharpDataBinding;





#pragma warning disable 108,114

namespace Generated.abschnitt_11
{
	/// <summary>
	/// topics_direktor_top_a11_direktor_nicht_aufhalten
	/// </summary>
	[Serializable]
	public class topics_direktor_top_a11_direktor_nicht_aufhalten : LogicBase
	{
		/// <summary>
		/// Turns the topic on and sets its title key "title01" and its sequence key "seq01";
		/// eventdata is ignored. Every call uses the class name as the id string, so if one of them
		/// is renamed the other has to change with it.
		/// </summary>
		protected void entry_active_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_nicht_aufhalten", true);
			SetTopicTitle ("topics_direktor_top_a11_direktor_nicht_aufhalten", "title01");
			SetTopicSequence ("topics_direktor_top_a11_direktor_nicht_aufhalten", "seq01");
		}

		/// <summary>
		/// Turns the topic off and sets the dialog group back to "default". It also stores the
		/// "active" property as the string "false", not as a bool.
		/// </summary>
		protected void entry_spoken_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_nicht_aufhalten", false);
			SetDialogGroup ("default");
			SetProperty ("topics_direktor_top_a11_direktor_nicht_aufhalten", "active", "false");
		}

		/// <summary>
		/// Maps an action name to a new delegate bound to this instance. The string switch is exact
		/// and case-sensitive, so a name that differs only in case gets null from the default
		/// branch.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate (entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate (entry_spoken_action);
			default:
				return null;
			}
		}

		/// <summary>
		/// The topic has no conditions, so every name gives null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// topics_direktor_top_a11_direktor_schriftzeichen
	/// </summary>
	[Serializable]
	public class topics_direktor_top_a11_direktor_schriftzeichen : LogicBase
	{
		protected void entry_active_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_schriftzeichen", true);
			SetTopicTitle ("topics_direktor_top_a11_direktor_schriftzeichen", "title01");
			SetTopicSequence ("topics_direktor_top_a11_direktor_schriftzeichen", "seq01");
		}

		/// <summary>
		/// Unlike the topic above, it only turns the topic off and leaves the dialog group and the
		/// "active" property alone.
		/// </summary>
		protected void entry_spoken_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_schriftzeichen", false);
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate (entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate (entry_spoken_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// topics_direktor_top_a11_direktor_verabschieden
	/// </summary>
	[Serializable]
	public class topics_direktor_top_a11_direktor_verabschieden : LogicBase
	{
		/// <summary>
		/// This topic has an active action only. A request for "entry_spoken_action" reaches the
		/// default branch and gets null.
		/// </summary>
		protected void entry_active_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_verabschieden", true);
			SetTopicTitle ("topics_direktor_top_a11_direktor_verabschieden", "title01");
			SetTopicSequence ("topics_direktor_top_a11_direktor_verabschieden", "seq01");
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate (entry_active_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// topics_direktor_top_a11_direktor_verabschieden_erstmalig
	/// </summary>
	[Serializable]
	public class topics_direktor_top_a11_direktor_verabschieden_erstmalig : LogicBase
	{
		protected void entry_active_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_verabschieden_erstmalig", true);
			SetTopicTitle ("topics_direktor_top_a11_direktor_verabschieden_erstmalig", "title01");
			SetTopicSequence ("topics_direktor_top_a11_direktor_verabschieden_erstmalig", "seq01");
		}

		/// <summary>
		/// Does the same as the other spoken actions that change the dialog group, except that it
		/// sets the group to "pferd" instead of "default".
		/// </summary>
		protected void entry_spoken_action (object eventdata)
		{
			SetTopicActive ("topics_direktor_top_a11_direktor_verabschieden_erstmalig", false);
			SetDialogGroup ("pferd");
			SetProperty ("topics_direktor_top_a11_direktor_verabschieden_erstmalig", "active", "false");
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate (entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate (entry_spoken_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// topics_wachmann_top_a11_wachmann_hinabsteigen
	/// </summary>
	[Serializable]
	public class topics_wachmann_top_a11_wachmann_hinabsteigen : LogicBase
	{
		protected void entry_active_action (object eventdata)
		{
			SetTopicActive ("topics_wachmann_top_a11_wachmann_hinabsteigen", true);
			SetTopicTitle ("topics_wachmann_top_a11_wachmann_hinabsteigen", "title01");
			SetTopicSequence ("topics_wachmann_top_a11_wachmann_hinabsteigen", "seq01");
		}

		protected void entry_spoken_action (object eventdata)
		{
			SetTopicActive ("topics_wachmann_top_a11_wachmann_hinabsteigen", false);
		}

		/// <summary>
		/// Does the same as entry_spoken_action, so entering either state leaves the topic off.
		/// </summary>
		protected void entry_inactive_action (object eventdata)
		{
			SetTopicActive ("topics_wachmann_top_a11_wachmann_hinabsteigen", false);
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate (entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate (entry_spoken_action);
			case "entry_inactive_action":
				return new ActionDelegate (entry_inactive_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_abschnitt11
	/// </summary>
	[Serializable]
	public class tasks_abschnitt11 : LogicBase
	{

		/// <summary>
		/// This task defines no actions, so every action lookup gives null.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_licht
	/// </summary>
	[Serializable]
	public class tasks_licht : LogicBase
	{
		/// <summary>
		/// Sets all four light flags to true at once. The transitions below then flip them one at a
		/// time: transition/transition1 set vitrine false/true, transition3/4 set schreibtisch
		/// true/false, transition6/7 set klappe true/false, and transition9/10 set karte
		/// false/true. Example: entry, then transition, then transition9 leaves vitrine and karte
		/// false and klappe and schreibtisch true.
		/// </summary>
		protected void entry_taschenlampe_action (object eventdata)
		{
			SetProperty ("tasks_licht", "karte", true);
			SetProperty ("tasks_licht", "klappe", true);
			SetProperty ("tasks_licht", "schreibtisch", true);
			SetProperty ("tasks_licht", "vitrine", true);
		}

		protected void transition_transition_action (object eventdata)
		{
			SetProperty ("tasks_licht", "vitrine", false);
		}

		protected void transition_transition1_action (object eventdata)
		{
			SetProperty ("tasks_licht", "vitrine", true);
		}

		protected void transition_transition3_action (object eventdata)
		{
			SetProperty ("tasks_licht", "schreibtisch", true);
		}

		protected void transition_transition4_action (object eventdata)
		{
			SetProperty ("tasks_licht", "schreibtisch", false);
		}

		protected void transition_transition6_action (object eventdata)
		{
			SetProperty ("tasks_licht", "klappe", true);
		}

		protected void transition_transition7_action (object eventdata)
		{
			SetProperty ("tasks_licht", "klappe", false);
		}

		protected void transition_transition9_action (object eventdata)
		{
			SetProperty ("tasks_licht", "karte", false);
		}

		protected void transition_transition10_action (object eventdata)
		{
			SetProperty ("tasks_licht", "karte", true);
		}

		/// <summary>
		/// Transition numbers 2, 5 and 8 have no case here, so those names get null.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_taschenlampe_action":
				return new ActionDelegate (entry_taschenlampe_action);
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			case "transition_transition1_action":
				return new ActionDelegate (transition_transition1_action);
			case "transition_transition3_action":
				return new ActionDelegate (transition_transition3_action);
			case "transition_transition4_action":
				return new ActionDelegate (transition_transition4_action);
			case "transition_transition6_action":
				return new ActionDelegate (transition_transition6_action);
			case "transition_transition7_action":
				return new ActionDelegate (transition_transition7_action);
			case "transition_transition9_action":
				return new ActionDelegate (transition_transition9_action);
			case "transition_transition10_action":
				return new ActionDelegate (transition_transition10_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_mg_geheimtuer
	/// </summary>
	[Serializable]
	public class tasks_mg_geheimtuer : LogicBase
	{
		/// <summary>
		/// Plays seq01, starts minigame mg01, then changes to the secret-door scene, in that order.
		/// transition2 does the same steps without the sequence.
		/// </summary>
		protected void transition_transition_action (object eventdata)
		{
			PlaySequence ("tasks_mg_geheimtuer", "seq01");
			StartMinigame ("tasks_mg_geheimtuer", "mg01");
			GoToScene ("scenes_a11_keller_geheimtuer");
		}

		protected void transition_transition2_action (object eventdata)
		{
			StartMinigame ("tasks_mg_geheimtuer", "mg01");
			GoToScene ("scenes_a11_keller_geheimtuer");
		}

		/// <summary>
		/// Plays seq02, sends "mg_geloest" with no payload to the wall item, and returns to the
		/// cellar scene. transition6 repeats these exact steps.
		/// </summary>
		protected void transition_transition5_action (object eventdata)
		{
			PlaySequence ("tasks_mg_geheimtuer", "seq02");
			SendToAsset ("items_a11_keller_wand", "mg_geloest", null);
			GoToScene ("scenes_a11_keller");
		}

		protected void transition_transition6_action (object eventdata)
		{
			PlaySequence ("tasks_mg_geheimtuer", "seq02");
			SendToAsset ("items_a11_keller_wand", "mg_geloest", null);
			GoToScene ("scenes_a11_keller");
		}

		/// <summary>
		/// Stops the minigame before leaving for the cellar scene. StopMinigame takes no id, so it
		/// names no particular minigame. transition4 does the same.
		/// </summary>
		protected void transition_transition3_action (object eventdata)
		{
			StopMinigame ();
			GoToScene ("scenes_a11_keller");
		}

		protected void transition_transition4_action (object eventdata)
		{
			StopMinigame ();
			GoToScene ("scenes_a11_keller");
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			case "transition_transition2_action":
				return new ActionDelegate (transition_transition2_action);
			case "transition_transition5_action":
				return new ActionDelegate (transition_transition5_action);
			case "transition_transition6_action":
				return new ActionDelegate (transition_transition6_action);
			case "transition_transition3_action":
				return new ActionDelegate (transition_transition3_action);
			case "transition_transition4_action":
				return new ActionDelegate (transition_transition4_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_ueberzeugung
	/// </summary>
	[Serializable]
	public class tasks_ueberzeugung : LogicBase
	{
		/// <summary>
		/// Reads the counter as a float and writes it back plus 1. transition1 adds 2 and
		/// transition2 resets it to 0f. Example: starting at 0, transition gives 1, transition1
		/// gives 3, and transition2 gives 0. Because each write stores a float, the
		/// GetProperty&lt;float&gt; reads keep matching the stored type.
		/// </summary>
		protected void transition_transition_action (object eventdata)
		{
			SetProperty ("tasks_ueberzeugung", "ueberzeugung", GetProperty<float> ("tasks_ueberzeugung", "ueberzeugung") + 1);
		}

		protected void transition_transition1_action (object eventdata)
		{
			SetProperty ("tasks_ueberzeugung", "ueberzeugung", GetProperty<float> ("tasks_ueberzeugung", "ueberzeugung") + 2);
		}

		protected void transition_transition2_action (object eventdata)
		{
			SetProperty ("tasks_ueberzeugung", "ueberzeugung", 0f);
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			case "transition_transition1_action":
				return new ActionDelegate (transition_transition1_action);
			case "transition_transition2_action":
				return new ActionDelegate (transition_transition2_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_persistent_01
	/// </summary>
	[Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		/// <summary>
		/// Each setter action here writes its property as true and adds a persistence flag with the
		/// same name, so the property and the flag start out paired.
		/// </summary>
		protected void transition_undefined_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "brieftasche_gefunden", true);
			AddPersistenceFlag ("brieftasche_gefunden");
		}

		protected void transition_undefined1_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "pistole_gesehen", true);
			AddPersistenceFlag ("pistole_gesehen");
		}

		protected void transition_transition_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "karamellbonbon", true);
			AddPersistenceFlag ("karamellbonbon");
		}

		protected void transition_undefined2_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "radio_an", true);
			AddPersistenceFlag ("radio_an");
		}

		/// <summary>
		/// The only action that clears a value. It sets radio_an to false and removes its flag, so
		/// a later restore will not turn it back on.
		/// </summary>
		protected void transition_undefined3_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "radio_an", false);
			RemovePersistenceFlag ("radio_an");
		}

		protected void transition_undefined4_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "brieftasche_abgegeben", true);
			AddPersistenceFlag ("brieftasche_abgegeben");
		}

		protected void transition_undefined5_action (object eventdata)
		{
			SetProperty ("tasks_persistent_01", "krimi", true);
			AddPersistenceFlag ("krimi");
		}

		/// <summary>
		/// Restores the properties from the persistence flags. Each flag that is present sets the
		/// matching property to true; a missing flag leaves its property as it is and does not set
		/// it to false. Example: if only krimi and radio_an are flagged, just those two become
		/// true.
		/// </summary>
		protected void transition_undefined6_action (object eventdata)
		{
			if (HasPersistenceFlag ("brieftasche_abgegeben"))
				SetProperty ("tasks_persistent_01", "brieftasche_abgegeben", true);
			if (HasPersistenceFlag ("karamellbonbon"))
				SetProperty ("tasks_persistent_01", "karamellbonbon", true);
			if (HasPersistenceFlag ("brieftasche_gefunden"))
				SetProperty ("tasks_persistent_01", "brieftasche_gefunden", true);
			if (HasPersistenceFlag ("krimi"))
				SetProperty ("tasks_persistent_01", "krimi", true);
			if (HasPersistenceFlag ("pistole_gesehen"))
				SetProperty ("tasks_persistent_01", "pistole_gesehen", true);
			if (HasPersistenceFlag ("radio_an"))
				SetProperty ("tasks_persistent_01", "radio_an", true);
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "transition_undefined_action":
				return new ActionDelegate (transition_undefined_action);
			case "transition_undefined1_action":
				return new ActionDelegate (transition_undefined1_action);
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			case "transition_undefined2_action":
				return new ActionDelegate (transition_undefined2_action);
			case "transition_undefined3_action":
				return new ActionDelegate (transition_undefined3_action);
			case "transition_undefined4_action":
				return new ActionDelegate (transition_undefined4_action);
			case "transition_undefined5_action":
				return new ActionDelegate (transition_undefined5_action);
			case "transition_undefined6_action":
				return new ActionDelegate (transition_undefined6_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_persistent_07
	/// </summary>
	[Serializable]
	public class tasks_persistent_07 : LogicBase
	{
		/// <summary>
		/// Uses the same pattern as tasks_persistent_01 for four flags, each written as a property
		/// and added as a persistence flag of the same name.
		/// </summary>
		protected void transition_transition_action (object eventdata)
		{
			SetProperty ("tasks_persistent_07", "projektil_untersucht", true);
			AddPersistenceFlag ("projektil_untersucht");
		}

		protected void transition_transition1_action (object eventdata)
		{
			SetProperty ("tasks_persistent_07", "tagebuch_gelesen", true);
			AddPersistenceFlag ("tagebuch_gelesen");
		}

		protected void transition_transition2_action (object eventdata)
		{
			SetProperty ("tasks_persistent_07", "notiz_gefunden", true);
			AddPersistenceFlag ("notiz_gefunden");
		}

		protected void transition_undefined_action (object eventdata)
		{
			SetProperty ("tasks_persistent_07", "tonband_gehoert", true);
			AddPersistenceFlag ("tonband_gehoert");
		}

		/// <summary>
		/// Sets to true each of the four properties whose flag is present, and leaves the others as
		/// they are.
		/// </summary>
		protected void transition_undefined1_action (object eventdata)
		{
			if (HasPersistenceFlag ("tonband_gehoert"))
				SetProperty ("tasks_persistent_07", "tonband_gehoert", true);
			if (HasPersistenceFlag ("projektil_untersucht"))
				SetProperty ("tasks_persistent_07", "projektil_untersucht", true);
			if (HasPersistenceFlag ("notiz_gefunden"))
				SetProperty ("tasks_persistent_07", "notiz_gefunden", true);
			if (HasPersistenceFlag ("tagebuch_gelesen"))
				SetProperty ("tasks_persistent_07", "tagebuch_gelesen", true);
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			case "transition_transition1_action":
				return new ActionDelegate (transition_transition1_action);
			case "transition_transition2_action":
				return new ActionDelegate (transition_transition2_action);
			case "transition_undefined_action":
				return new ActionDelegate (transition_undefined_action);
			case "transition_undefined1_action":
				return new ActionDelegate (transition_undefined1_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_persistent_08
	/// </summary>
	[Serializable]
	public class tasks_persistent_08 : LogicBase
	{
		/// <summary>
		/// Sets tonband_gehoert but adds no persistence flag, unlike the action of the same name in
		/// tasks_persistent_07, so a restore action driven by that flag cannot bring this value
		/// back.
		/// </summary>
		protected void transition_transition_action (object eventdata)
		{
			SetProperty ("tasks_persistent_08", "tonband_gehoert", true);
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}

namespace Generated.abschnitt_11
{
	/// <summary>
	/// tasks_persistent_10
	/// </summary>
	[Serializable]
	public class tasks_persistent_10 : LogicBase
	{

		/// <summary>
		/// This task has no actions and no conditions; every lookup gives null.
		/// </summary>
		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}
