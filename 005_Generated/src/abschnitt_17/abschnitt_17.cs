/*
 * Holds the per-instance logic classes for section 17. Every class derives from LogicBase and is
 * reached only through GetActionDelegate and GetConditionDelegate, which turn a handler's name
 * string into one of its private methods, or null for any other name. The handlers act on the game
 * through inherited calls such as SetLocation, SendToAsset, GoToScene, SetTopicActive and
 * SetProperty, and they ignore their eventdata argument. The topics_ classes pair an activation
 * handler with a spoken handler. The tasks_persistent_ classes keep bool properties in step with
 * persistence flags, and in _01 and _07 one handler copies the flags back into the properties.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_17
{	
	/// <summary>
	/// Marked Serializable so that .NET runtime serialization accepts instances. The class declares
	/// no fields, so there is no per-instance state to carry.
	/// </summary>
	[Serializable]
	public class sequences_a17_frachtraum_schlauch_ex_2 : LogicBase
	{
		/// <summary>
		/// Runs without checking any state and sets the location of the
		/// items_a17_frachtraum_schlauch asset to "pos02". Repeated calls give the same result.
		/// </summary>
		void seqaction_6_action(object eventdata)
		{
			SetLocation("items_a17_frachtraum_schlauch", "pos02");
		}

		/// <summary>
		/// A C# switch on a string compares exact, case-sensitive text, so "SeqAction_6_action"
		/// would miss and fall through to null. Callers must handle that null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_6_action": return seqaction_6_action;
			}
			return null;
		}

		/// <summary>
		/// The class has no conditions, so the lookup is null for every name.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a17_frachtraum_schott_ex_2 : LogicBase
	{
		/// <summary>
		/// True when the door asset is in "examined" or "off". If it is "examined", the second
		/// AssetInState call is skipped by the short-circuit ||.
		/// </summary>
		bool seqaction_2_cond(object eventdata)
		{
			return AssetInState("items_a17_frachtraum_tuer", "examined") || AssetInState("items_a17_frachtraum_tuer", "off");
		}

		/// <summary>
		/// Together with seqaction_2_cond this splits the door's states. "unexamined" makes only
		/// this one true, and "examined" or "off" make only the other true. A state outside those
		/// three makes both false.
		/// </summary>
		bool seqaction_4_cond(object eventdata)
		{
			return AssetInState("items_a17_frachtraum_tuer", "unexamined");
		}

		/// <summary>
		/// The class has only conditions, so every action lookup is null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// Both condition names are listed here. Renaming either method or its case label alone
			// makes the lookup return null for it.
			switch(delegateName)
			{
			case "seqaction_2_cond": return seqaction_2_cond;
			case "seqaction_4_cond": return seqaction_4_cond;
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a17_zelle_brett_used_mit_decke : LogicBase
	{
		/// <summary>
		/// Sends "activate" to the nail asset and then moves the board to "pos02". Both steps run
		/// unconditionally and in that order on every call.
		/// </summary>
		void seqaction_8_action(object eventdata)
		{
			SendToAsset("items_a17_zelle_nagel", "activate");
			SetLocation("items_a17_zelle_brett", "pos02");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_8_action": return seqaction_8_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a17_zelle_scharniere_used_mit_nagel : LogicBase
	{
		/// <summary>
		/// Switches straight to the scenes_a17_frachtraum scene with no state check.
		/// </summary>
		void seqaction_11_action(object eventdata)
		{
			GoToScene("scenes_a17_frachtraum");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_11_action": return seqaction_11_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a17_zelle_seq_a17_zelle_auftritt_des_butlers : LogicBase
	{
		/// <summary>
		/// Sends "talk" to the characters_butler asset. This is the class's only handler.
		/// </summary>
		void seqaction_5_action(object eventdata)
		{
			SendToAsset("characters_butler", "talk");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_5_action": return seqaction_5_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_butler_top_a17_butler_gespraech_was_machen_wir_jetzt_tseq : LogicBase
	{
		/// <summary>
		/// Sends "abgang" to the scenes_a17_zelle scene asset. This ties the end of the topic
		/// sequence to the cell scene.
		/// </summary>
		void seqaction_14_action(object eventdata)
		{
			SendToAsset("scenes_a17_zelle", "abgang");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_14_action": return seqaction_14_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_anfang_hallo : LogicBase
	{
		/// <summary>
		/// Makes this topic available. It sets the active flag, the title key "title01" and the
		/// sequence key "seq01", all under the topic's own id. The same pattern repeats in each
		/// topics_ class here.
		/// </summary>
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_anfang_hallo", true);
			SetTopicTitle("topics_butler_top_a17_butler_anfang_hallo", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_anfang_hallo", "seq01");
		}

		/// <summary>
		/// Switches the topic off twice: once through SetTopicActive, and once by writing the
		/// "active" property as the string "false", not a bool.
		/// </summary>
		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_anfang_hallo", false);
			SetProperty("topics_butler_top_a17_butler_anfang_hallo", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_anfang_nicht_meine_schuld : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_anfang_nicht_meine_schuld", true);
			SetTopicTitle("topics_butler_top_a17_butler_anfang_nicht_meine_schuld", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_anfang_nicht_meine_schuld", "seq01");
		}

		/// <summary>
		/// Besides switching the topic off, this changes the dialog group to "waffe". The two
		/// waffe_ topic classes below in turn set it to "gespraech".
		/// </summary>
		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_anfang_nicht_meine_schuld", false);
			SetProperty("topics_butler_top_a17_butler_anfang_nicht_meine_schuld", "active", "false");
			SetDialogGroup("waffe");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_anfang_was_ist_passiert : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_anfang_was_ist_passiert", true);
			SetTopicTitle("topics_butler_top_a17_butler_anfang_was_ist_passiert", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_anfang_was_ist_passiert", "seq01");
		}

		/// <summary>
		/// Same as the nicht_meine_schuld handler. Either of these two anfang topics moves the
		/// dialog to group "waffe" once spoken. anfang_hallo does not change the group.
		/// </summary>
		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_anfang_was_ist_passiert", false);
			SetProperty("topics_butler_top_a17_butler_anfang_was_ist_passiert", "active", "false");
			SetDialogGroup("waffe");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_gespraech_eingang : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_eingang", true);
			SetTopicTitle("topics_butler_top_a17_butler_gespraech_eingang", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_gespraech_eingang", "seq01");
		}

		/// <summary>
		/// Deactivates the topic but leaves the dialog group as it is, unlike the anfang and waffe
		/// topics that switch groups.
		/// </summary>
		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_eingang", false);
			SetProperty("topics_butler_top_a17_butler_gespraech_eingang", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_gespraech_was_ist_passiert : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_was_ist_passiert", true);
			SetTopicTitle("topics_butler_top_a17_butler_gespraech_was_ist_passiert", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_gespraech_was_ist_passiert", "seq01");
		}

		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_was_ist_passiert", false);
			SetProperty("topics_butler_top_a17_butler_gespraech_was_ist_passiert", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt", true);
			SetTopicTitle("topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt", "seq01");
		}

		/// <summary>
		/// Unlike the other topics, this only calls SetTopicActive(false) and writes no "active"
		/// property.
		/// </summary>
		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt", false);
		}

		/// <summary>
		/// Has the same body as entry_spoken_action. Whether the topic is spoken or made inactive,
		/// it ends up deactivated in the same way.
		/// </summary>
		void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt", false);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			case "entry_inactive_action": return entry_inactive_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_waffe_entschuldigen : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_waffe_entschuldigen", true);
			SetTopicTitle("topics_butler_top_a17_butler_waffe_entschuldigen", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_waffe_entschuldigen", "seq01");
		}

		void entry_spoken_action(object eventdata)
		{
			// Switches the dialog group to "gespraech" after this waffe_ topic is spoken.
			// niemanden_umgebracht does the same, so either choice leads to the same group.
			SetTopicActive("topics_butler_top_a17_butler_waffe_entschuldigen", false);
			SetProperty("topics_butler_top_a17_butler_waffe_entschuldigen", "active", "false");
			SetDialogGroup("gespraech");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class topics_butler_top_a17_butler_waffe_niemanden_umgebracht : LogicBase
	{
		void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_waffe_niemanden_umgebracht", true);
			SetTopicTitle("topics_butler_top_a17_butler_waffe_niemanden_umgebracht", "title01");
			SetTopicSequence("topics_butler_top_a17_butler_waffe_niemanden_umgebracht", "seq01");
		}

		void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_butler_top_a17_butler_waffe_niemanden_umgebracht", false);
			SetProperty("topics_butler_top_a17_butler_waffe_niemanden_umgebracht", "active", "false");
			SetDialogGroup("gespraech");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	/// <summary>
	/// Each transition handler sets one bool property on tasks_persistent_01 and adds the
	/// persistence flag of the same name. transition_undefined6_action reads those flags back.
	/// </summary>
	[Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		void transition_undefined_action(object eventdata)
		{
			// The property and the flag are set together, so
			// HasPersistenceFlag("brieftasche_gefunden") later agrees with the property.
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			AddPersistenceFlag("brieftasche_gefunden");
		}

		void transition_undefined1_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			AddPersistenceFlag("pistole_gesehen");
		}

		void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "karamellbonbon", true);
			AddPersistenceFlag("karamellbonbon");
		}

		void transition_undefined2_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", true);
			AddPersistenceFlag("radio_an");
		}

		/// <summary>
		/// The only reversing transition. It sets radio_an to false and removes its flag, so a
		/// later restore leaves radio_an untouched instead of setting it true.
		/// </summary>
		void transition_undefined3_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", false);
			RemovePersistenceFlag("radio_an");
		}

		void transition_undefined4_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			AddPersistenceFlag("brieftasche_abgegeben");
		}

		void transition_undefined5_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "krimi", true);
			AddPersistenceFlag("krimi");
		}

		/// <summary>
		/// Restores properties from flags. Each flag that is present sets its property to true. A
		/// missing flag writes nothing, so a property that is already true stays true. For example,
		/// with only "krimi" and "radio_an" flagged, just those two properties are set and the
		/// other four keep their current values.
		/// </summary>
		void transition_undefined6_action(object eventdata)
		{
			if (HasPersistenceFlag("brieftasche_abgegeben"))
			{
				SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			}
			if (HasPersistenceFlag("karamellbonbon"))
			{
				SetProperty("tasks_persistent_01", "karamellbonbon", true);
			}
			if (HasPersistenceFlag("brieftasche_gefunden"))
			{
				SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			}
			if (HasPersistenceFlag("krimi"))
			{
				SetProperty("tasks_persistent_01", "krimi", true);
			}
			if (HasPersistenceFlag("pistole_gesehen"))
			{
				SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			}
			if (HasPersistenceFlag("radio_an"))
			{
				SetProperty("tasks_persistent_01", "radio_an", true);
			}
		}

		/// <summary>
		/// All eight transition handlers are reachable only through these exact names. Names such
		/// as "transition_transition_action" must match the caller's strings character for
		/// character.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined_action": return transition_undefined_action;
			case "transition_undefined1_action": return transition_undefined1_action;
			case "transition_transition_action": return transition_transition_action;
			case "transition_undefined2_action": return transition_undefined2_action;
			case "transition_undefined3_action": return transition_undefined3_action;
			case "transition_undefined4_action": return transition_undefined4_action;
			case "transition_undefined5_action": return transition_undefined5_action;
			case "transition_undefined6_action": return transition_undefined6_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	/// <summary>
	/// Follows the same flag-and-property scheme as tasks_persistent_01 for four findings, with
	/// transition_undefined1_action as the restore step.
	/// </summary>
	[Serializable]
	public class tasks_persistent_07 : LogicBase
	{
		void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			AddPersistenceFlag("projektil_untersucht");
		}

		void transition_transition1_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			AddPersistenceFlag("tagebuch_gelesen");
		}

		void transition_transition2_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			AddPersistenceFlag("notiz_gefunden");
		}

		void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			AddPersistenceFlag("tonband_gehoert");
		}

		/// <summary>
		/// The same restore rule applies: each present flag sets its property true, and absent
		/// flags write nothing. For example, if only "tagebuch_gelesen" is flagged, only that
		/// property changes.
		/// </summary>
		void transition_undefined1_action(object eventdata)
		{
			if (HasPersistenceFlag("tonband_gehoert"))
			{
				SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			}
			if (HasPersistenceFlag("projektil_untersucht"))
			{
				SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			}
			if (HasPersistenceFlag("notiz_gefunden"))
			{
				SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			}
			if (HasPersistenceFlag("tagebuch_gelesen"))
			{
				SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_transition_action": return transition_transition_action;
			case "transition_transition1_action": return transition_transition1_action;
			case "transition_transition2_action": return transition_transition2_action;
			case "transition_undefined_action": return transition_undefined_action;
			case "transition_undefined1_action": return transition_undefined1_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	[Serializable]
	public class tasks_persistent_08 : LogicBase
	{
		/// <summary>
		/// Sets tonband_gehoert on tasks_persistent_08 but adds no persistence flag. A later
		/// HasPersistenceFlag check therefore depends only on tasks_persistent_07's own transition.
		/// </summary>
		void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_08", "tonband_gehoert", true);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_transition_action": return transition_transition_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
	/// <summary>
	/// Has no handlers. Both lookups return null for every name, so the instance carries no
	/// behaviour of its own.
	/// </summary>
	[Serializable]
	public class tasks_persistent_10 : LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	
}
