/*
 * Holds the callbacks of scenes, a character, sequences and tasks, one serializable LogicBase
 * subclass each, and looks them up by string name. Each class hands its private methods out
 * through GetActionDelegate and GetConditionDelegate, which map a delegate name to a method and
 * return null for any name they do not list. Actions change state only through inherited calls:
 * sending events to assets by id, queuing sequences, changing scenes, setting interaction data,
 * and writing named properties. Conditions return a bool read from eventdata or from properties of
 * other objects, mostly the gurt item. Task classes write each property together with a
 * persistence flag of the same name, so that a separate action can rebuild the properties from the
 * flags.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_15
{
/*
 * Scene scenes_a15_kabine_frau
 */
[System.Serializable]
public class scenes_a15_kabine_frau : LogicBase
{
	/// <summary>
	/// Sends an "enter" event, with no payload, to the asset whose id is this scene's own name.
	/// transition4 below sends "leave" the same way.
	/// </summary>
	void transition_transition3_action(object eventdata)
	{
		SendToAsset("scenes_a15_kabine_frau", "enter", null);
	}
	
	void transition_transition4_action(object eventdata)
	{
		SendToAsset("scenes_a15_kabine_frau", "leave", null);
	}
	
	/// <summary>
	/// Queues the scene's sequence seq01 through the inherited EnqueueSequence rather than running
	/// it here.
	/// </summary>
	void transition_transition_action(object eventdata)
	{
		EnqueueSequence("scenes_a15_kabine_frau", "seq01");
	}
	
	/// <summary>
	/// The case labels are the names used for lookup, so renaming a method without changing its
	/// label breaks nothing, but changing a label does. A null or unknown name matches no case and
	/// returns null rather than throwing.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_transition3_action":
				return transition_transition3_action;
			case "transition_transition4_action":
				return transition_transition4_action;
			case "transition_transition_action":
				return transition_transition_action;
		}
		return null;
	}
	
	/// <summary>
	/// This scene has no conditions, so every name returns null.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Scene scenes_a15_treppensaal
 */
[System.Serializable]
public class scenes_a15_treppensaal : LogicBase
{
	void transition_transition4_action(object eventdata)
	{
		SendToAsset("scenes_a15_treppensaal", "enter", null);
	}
	
	void transition_transition5_action(object eventdata)
	{
		SendToAsset("scenes_a15_treppensaal", "leave", null);
	}
	
	void transition_transition_action(object eventdata)
	{
		EnqueueSequence("scenes_a15_treppensaal", "seq01");
	}
	
	void transition_transition3_action(object eventdata)
	{
		// Switches to scenes_a15_kabine_frau, the scene class defined above. The other three
		// actions here mirror that class.
		GoToScene("scenes_a15_kabine_frau");
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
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
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Character characters_ohi
 */
[System.Serializable]
public class characters_ohi : LogicBase
{
	void entry_activate_action(object eventdata)
	{
		// Puts the character into "examine" mode and sets its default mouse-over text before any
		// item-specific data is added.
		SetInteractionMode("characters_ohi", "examine");
		SetCurrentMouseOverText("characters_ohi", "mouseOverText01");
		// Each of the two items follows the same order. The item id is added to the interaction
		// list first, then its used-by sequence is bound, then its conditioned mouse-over text,
		// all keyed by the same item id.
		AddItemToInteractionList("characters_ohi", "usedByItem01");
		SetUsedByInteractionSequence("characters_ohi", "usedByItem01", "usedBySequence01_01");
		// The null last argument is passed as it stands; the text is tied to usedByItem01 through
		// the third argument.
		SetCurrentMouseOverTextConditioned("characters_ohi", "usedByMo01_01", "usedByItem01", null);
		AddItemToInteractionList("characters_ohi", "usedByItem02");
		SetUsedByInteractionSequence("characters_ohi", "usedByItem02", "usedBySequence02_01");
		SetCurrentMouseOverTextConditioned("characters_ohi", "usedByMo02_01", "usedByItem02", null);
	}
	
	void entry_ex1_action(object eventdata)
	{
		// ex1 and ex2 both set the sequence for the same "examine" interaction, so whichever ran
		// last decides which examine sequence plays.
		SetInteractionSequence("characters_ohi", "examine", "examineSequence01");
	}
	
	void entry_ex2_action(object eventdata)
	{
		SetInteractionSequence("characters_ohi", "examine", "examineSequence02");
	}
	
	void entry_ko_action(object eventdata)
	{
		// Leaves for scenes_a15_treppensaal, which can in turn lead on to scenes_a15_kabine_frau.
		GoToScene("scenes_a15_treppensaal");
	}
	
	void transition_transition_action(object eventdata)
	{
		// Places the character at the location id pos01.
		SetLocation("characters_ohi", "pos01");
	}
	
	bool transition_transition4_cond(object eventdata)
	{
		// Compares eventdata, as a string, with the item id of the frachtraum rohr. A null
		// eventdata casts to null and gives false; a value that is not a string makes the cast
		// throw InvalidCastException.
		return ((string)eventdata == "items_a15_frachtraum_rohr");
	}
	
	/// <summary>
	/// The five action names and the one condition name sit in separate maps. Looking up
	/// transition4_cond here returns null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_activate_action":
				return entry_activate_action;
			case "entry_ex1_action":
				return entry_ex1_action;
			case "entry_ex2_action":
				return entry_ex2_action;
			case "entry_ko_action":
				return entry_ko_action;
			case "transition_transition_action":
				return transition_transition_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_transition4_cond":
				return transition_transition4_cond;
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_gurt_used_mit_messer_2
 */
[System.Serializable]
public class sequences_a15_frachtraum_gurt_used_mit_messer_2 : LogicBase
{
	void seqaction_7_action(object eventdata)
	{
		// Clears rohr_verbunden on the gurt item. The sequence's conditions below read that flag
		// and the messer count from the same item.
		SetProperty("items_a15_frachtraum_gurt", "rohr_verbunden", false);
	}
	
	bool seqaction_4_cond(object eventdata)
	{
		// Reads rohr_verbunden as a bool; the value seqaction_7 clears is this same property.
		return GetProperty<bool>("items_a15_frachtraum_gurt", "rohr_verbunden");
	}
	
	bool seqaction_2_cond(object eventdata)
	{
		// Reads messer_count as a float and tests it for exactly zero. For example, 0 gives true
		// and 1 gives false; the test uses exact equality with no tolerance.
		return (GetProperty<float>("items_a15_frachtraum_gurt", "messer_count") == (float)0);
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_7_action":
				return seqaction_7_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_4_cond":
				return seqaction_4_cond;
			case "seqaction_2_cond":
				return seqaction_2_cond;
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_gurt_used_mit_rohr_1
 */
[System.Serializable]
public class sequences_a15_frachtraum_gurt_used_mit_rohr_1 : LogicBase
{
	/// <summary>
	/// Mirrors the messer_2 sequence above with messer and rohr swapped: it clears messer_verbunden
	/// and tests messer_verbunden and rohr_count.
	/// </summary>
	void seqaction_7_action(object eventdata)
	{
		SetProperty("items_a15_frachtraum_gurt", "messer_verbunden", false);
	}
	
	bool seqaction_2_cond(object eventdata)
	{
		return GetProperty<bool>("items_a15_frachtraum_gurt", "messer_verbunden");
	}
	
	bool seqaction_4_cond(object eventdata)
	{
		// Exact float comparison against zero, as in seqaction_2_cond of the messer_2 sequence.
		return (GetProperty<float>("items_a15_frachtraum_gurt", "rohr_count") == (float)0);
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_7_action":
				return seqaction_7_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_2_cond":
				return seqaction_2_cond;
			case "seqaction_4_cond":
				return seqaction_4_cond;
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_regal_used_mit_gurt_1
 */
[System.Serializable]
public class sequences_a15_frachtraum_regal_used_mit_gurt_1 : LogicBase
{
	void seqaction_12_action(object eventdata)
	{
		// Sends "messer_remove" to the gurt item. regal_used_mit_gurt_2 sends the same event at a
		// different step number, behind the same condition.
		SendToAsset("items_a15_frachtraum_gurt", "messer_remove", null);
	}
	
	bool seqaction_2_cond(object eventdata)
	{
		// True while messer_verbunden is set on the gurt item; the sequence's branch on this step
		// depends on it.
		return GetProperty<bool>("items_a15_frachtraum_gurt", "messer_verbunden");
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_12_action":
				return seqaction_12_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_2_cond":
				return seqaction_2_cond;
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_regal_used_mit_gurt_2
 */
[System.Serializable]
public class sequences_a15_frachtraum_regal_used_mit_gurt_2 : LogicBase
{
	void seqaction_6_action(object eventdata)
	{
		// Same event and target as seqaction_12_action of regal_used_mit_gurt_1.
		SendToAsset("items_a15_frachtraum_gurt", "messer_remove", null);
	}
	
	bool seqaction_2_cond(object eventdata)
	{
		return GetProperty<bool>("items_a15_frachtraum_gurt", "messer_verbunden");
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_6_action":
				return seqaction_6_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_2_cond":
				return seqaction_2_cond;
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_rohr_used_mit_gurt_3
 */
[System.Serializable]
public class sequences_a15_frachtraum_rohr_used_mit_gurt_3 : LogicBase
{
	void seqaction_7_action(object eventdata)
	{
		// Sends "inv" to the rohr item, the same id that transition4_cond of characters_ohi
		// compares eventdata against.
		SendToAsset("items_a15_frachtraum_rohr", "inv", null);
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_7_action":
				return seqaction_7_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_seq_a15_frachtraum_oehis_auftritt
 */
[System.Serializable]
public class sequences_a15_frachtraum_seq_a15_frachtraum_oehis_auftritt : LogicBase
{
	void seqaction_11_action(object eventdata)
	{
		// Sends "activate" to characters_ohi, the event name that matches that class's
		// entry_activate_action.
		SendToAsset("characters_ohi", "activate", null);
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_11_action":
				return seqaction_11_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_seq_a15_frachtraum_start
 */
[System.Serializable]
public class sequences_a15_frachtraum_seq_a15_frachtraum_start : LogicBase
{
	void seqaction_2_action(object eventdata)
	{
		// Moves to scenes_a15_truhe. sequences_a15_truhe_deckel_use_3 moves back to
		// scenes_a15_frachtraum.
		GoToScene("scenes_a15_truhe");
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_2_action":
				return seqaction_2_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_traeger_used_mit_gurt_1
 */
[System.Serializable]
public class sequences_a15_frachtraum_traeger_used_mit_gurt_1 : LogicBase
{
	bool seqaction_2_cond(object eventdata)
	{
		// This condition and seqaction_4_cond are exact negations of one property, so for any
		// value of messer_verbunden exactly one of them is true.
		return !GetProperty<bool>("items_a15_frachtraum_gurt", "messer_verbunden");
	}
	
	bool seqaction_4_cond(object eventdata)
	{
		return GetProperty<bool>("items_a15_frachtraum_gurt", "messer_verbunden");
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_2_cond":
				return seqaction_2_cond;
			case "seqaction_4_cond":
				return seqaction_4_cond;
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_frachtraum_traeger_used_mit_gurt_2
 */
[System.Serializable]
public class sequences_a15_frachtraum_traeger_used_mit_gurt_2 : LogicBase
{
	void seqaction_15_action(object eventdata)
	{
		// Sends "befreit" to the scene asset scenes_a15_frachtraum and does nothing else.
		SendToAsset("scenes_a15_frachtraum", "befreit", null);
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_15_action":
				return seqaction_15_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Sequence sequences_a15_truhe_deckel_use_3
 */
[System.Serializable]
public class sequences_a15_truhe_deckel_use_3 : LogicBase
{
	void seqaction_8_action(object eventdata)
	{
		// Switches to scenes_a15_frachtraum.
		GoToScene("scenes_a15_frachtraum");
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "seqaction_8_action":
				return seqaction_8_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Task tasks_persistent_01
 */
[System.Serializable]
public class tasks_persistent_01 : LogicBase
{
	void transition_undefined_action(object eventdata)
	{
		// Each setter writes the property as true and adds a persistence flag of the identical
		// name. transition_undefined6_action restores by that name, so the two strings must stay
		// equal.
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
	
	void transition_undefined3_action(object eventdata)
	{
		SetProperty("tasks_persistent_01", "radio_an", false);
		// The only action here that reverses a flag. It writes false and removes the flag, so a
		// later restore no longer turns radio_an back on.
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
	/// Rebuilds properties from persistence flags. It only ever writes true, and only for flags
	/// that are present. For example, if only "krimi" and "radio_an" are flagged, those two become
	/// true and the other four keep whatever value they already had, including an earlier true.
	/// </summary>
	void transition_undefined6_action(object eventdata)
	{
		if(HasPersistenceFlag("brieftasche_abgegeben"))
		{
			SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
		}
		if(HasPersistenceFlag("karamellbonbon"))
		{
			SetProperty("tasks_persistent_01", "karamellbonbon", true);
		}
		if(HasPersistenceFlag("brieftasche_gefunden"))
		{
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
		}
		if(HasPersistenceFlag("krimi"))
		{
			SetProperty("tasks_persistent_01", "krimi", true);
		}
		if(HasPersistenceFlag("pistole_gesehen"))
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
		}
		if(HasPersistenceFlag("radio_an"))
		{
			SetProperty("tasks_persistent_01", "radio_an", true);
		}
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_undefined_action":
				return transition_undefined_action;
			case "transition_undefined1_action":
				return transition_undefined1_action;
			case "transition_transition_action":
				return transition_transition_action;
			case "transition_undefined2_action":
				return transition_undefined2_action;
			case "transition_undefined3_action":
				return transition_undefined3_action;
			case "transition_undefined4_action":
				return transition_undefined4_action;
			case "transition_undefined5_action":
				return transition_undefined5_action;
			case "transition_undefined6_action":
				return transition_undefined6_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Task tasks_persistent_07
 */
[System.Serializable]
public class tasks_persistent_07 : LogicBase
{
	void transition_transition_action(object eventdata)
	{
		// Same pattern as tasks_persistent_01: each of the four setters writes its property as
		// true and adds the same-named flag.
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
	/// Restores the four properties from their flags and writes only true. An absent flag leaves
	/// its property unchanged.
	/// </summary>
	void transition_undefined1_action(object eventdata)
	{
		if(HasPersistenceFlag("tonband_gehoert"))
		{
			SetProperty("tasks_persistent_07", "tonband_gehoert", true);
		}
		if(HasPersistenceFlag("projektil_untersucht"))
		{
			SetProperty("tasks_persistent_07", "projektil_untersucht", true);
		}
		if(HasPersistenceFlag("notiz_gefunden"))
		{
			SetProperty("tasks_persistent_07", "notiz_gefunden", true);
		}
		if(HasPersistenceFlag("tagebuch_gelesen"))
		{
			SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
		}
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_transition_action":
				return transition_transition_action;
			case "transition_transition1_action":
				return transition_transition1_action;
			case "transition_transition2_action":
				return transition_transition2_action;
			case "transition_undefined_action":
				return transition_undefined_action;
			case "transition_undefined1_action":
				return transition_undefined1_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Task tasks_persistent_08
 */
[System.Serializable]
public class tasks_persistent_08 : LogicBase
{
	void transition_transition_action(object eventdata)
	{
		// Sets tonband_gehoert on this task without adding a persistence flag. The restore in
		// tasks_persistent_07 writes the same-named property only on tasks_persistent_07, so
		// nothing in this document restores this one.
		SetProperty("tasks_persistent_08", "tonband_gehoert", true);
	}
	
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_transition_action":
				return transition_transition_action;
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

/*
 * Task tasks_persistent_10
 */
[System.Serializable]
public class tasks_persistent_10 : LogicBase
{
	/// <summary>
	/// This task has no callbacks, so both lookups return null for every name.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
	
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
		}
		return null;
	}
}

}
