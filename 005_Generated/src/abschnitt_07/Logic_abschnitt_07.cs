/*
 * Per-item logic for one scene: each class derives from LogicBase and drives its item through
 * base-class calls that set interaction mode, examine or use sequence, mouse-over text, location
 * and shared properties. Private handlers are reachable only through GetActionDelegate and
 * GetConditionDelegate, which map an exact method-name string to a delegate and return null for
 * any other string. Items coordinate through shared state: the glass dish sets the luminol,
 * wasserstoff and beide_fluessigkeiten properties that the luminol item and the booklet read. The
 * booklet, dish and luminol also send named messages such as activate and kill to items with
 * SendToAsset. Of all the handlers, only condition methods inspect their eventdata argument.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	/// <summary>
	/// Chemicals item with three entry handlers: unexamined sets examine mode, examineSequence01
	/// and mouseOverText01; examined only swaps the sequence to examineSequence02 and keeps mode
	/// and text; off sets mode to none. The booklet's transition_transition2_action sends this item
	/// the kill message.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_chemikalien : LogicBase
	{
	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_chemikalien", "none");
	}

	void entry_examined_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_chemikalien", "examine", "examineSequence02");
	}

	/// <summary>
	/// Sets the mode before the sequence so that both refer to the examine interaction, then sets
	/// the hover text for the unexamined state.
	/// </summary>
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_chemikalien", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_chemikalien", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_chemikalien", "mouseOverText01");
	}

	/// <summary>
	/// Lookup keys must match the method names as strings exactly; an unlisted or misspelt name
	/// falls through to null, so the handler is simply not returned.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		case "entry_examined_action" : return new ActionDelegate (entry_examined_action);
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		}
		return null;
	}

	/// <summary>
	/// This item has no condition handlers, so every name yields null.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Forensic kit item that steps through examineSequence01 to 04 via the ex1 to ex4 entries, and
	/// for a while accepts two used-by items conditioned on mit_blut.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_forensikkoffer : LogicBase
	{
	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_forensikkoffer", "none");
	}

	/// <summary>
	/// Sets examineSequence04 and removes both used-by items that
	/// entry_blut_nicht_untersucht_action registered, so after this entry neither usedByItem01 nor
	/// usedByItem02 stays on the kit's interaction list.
	/// </summary>
	void entry_ex4_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer", "examine", "examineSequence04");
		RemoveItemFromInteractionList ("items_a07_kabine_ermittler_forensikkoffer", "usedByItem01");
		RemoveItemFromInteractionList ("items_a07_kabine_ermittler_forensikkoffer", "usedByItem02");
	}

	/// <summary>
	/// Registers usedByItem01 and usedByItem02 under the same mit_blut condition, points both at
	/// the same sequence usedBySequence01_01, and gives both the same mouse-over text usedByMo01_01
	/// with a null condition.
	/// </summary>
	void entry_blut_nicht_untersucht_action(object eventdata) {
		AddItemToInteractionListConditioned ("items_a07_kabine_ermittler_forensikkoffer", "usedByItem01", "mit_blut");
		AddItemToInteractionListConditioned ("items_a07_kabine_ermittler_forensikkoffer", "usedByItem02", "mit_blut");
		SetUsedByInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer", "usedByItem01", "usedBySequence01_01");
		SetUsedByInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer", "usedByItem02", "usedBySequence01_01");
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_forensikkoffer", "usedByMo01_01", "usedByItem01", null); 
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_forensikkoffer", "usedByMo01_01", "usedByItem02", null); 
	}

	/// <summary>
	/// Only replaces the examine sequence; mode and hover text stay as an earlier entry such as ex1
	/// left them.
	/// </summary>
	void entry_ex3_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer", "examine", "examineSequence03");
	}

	void entry_ex2_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer", "examine", "examineSequence02");
	}

	/// <summary>
	/// Within this class, ex1 is the only entry that switches the mode to examine and sets the
	/// hover text; ex2, ex3 and ex4 change only the sequence.
	/// </summary>
	void entry_ex1_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_forensikkoffer", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_forensikkoffer", "mouseOverText01");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		case "entry_ex4_action" : return new ActionDelegate (entry_ex4_action);
		case "entry_blut_nicht_untersucht_action" : return new ActionDelegate (entry_blut_nicht_untersucht_action);
		case "entry_ex3_action" : return new ActionDelegate (entry_ex3_action);
		case "entry_ex2_action" : return new ActionDelegate (entry_ex2_action);
		case "entry_ex1_action" : return new ActionDelegate (entry_ex1_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Exit hotspot of the forensic kit close-up: the door entry sets leave mode with
	/// leaveSequence01, and the transition calls GoToScene for the cabin scene, unlike the photos
	/// exit, which only changes the shot.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_forensikkoffer_ausgang : LogicBase
	{
	void entry_door_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_forensikkoffer_ausgang", "leave");
		SetInteractionSequence ("items_a07_kabine_ermittler_forensikkoffer_ausgang", "leave", "leaveSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_forensikkoffer_ausgang", "mouseOverText01");
	}

	/// <summary>
	/// Loads scenes_a07_kabine_ermittler as a scene change rather than switching a shot inside it.
	/// </summary>
	void transition_transition_action(object eventdata) {
		GoToScene ("scenes_a07_kabine_ermittler");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_door_action" : return new ActionDelegate (entry_door_action);
		case "transition_transition_action" : return new ActionDelegate (transition_transition_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Photo board item: ex1 sets examine mode, examineSequence01 and mouseOverText01; ex2 only
	/// swaps to examineSequence02; off sets mode to none.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_fotos : LogicBase
	{
	void entry_ex1_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_fotos", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_fotos", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_fotos", "mouseOverText01");
	}

	void entry_ex2_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_fotos", "examine", "examineSequence02");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_fotos", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_ex1_action" : return new ActionDelegate (entry_ex1_action);
		case "entry_ex2_action" : return new ActionDelegate (entry_ex2_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Exit hotspot of the photos close-up, with the same leave setup as the forensic kit exit.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_fotos_ausgang : LogicBase
	{
	void entry_door_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_fotos_ausgang", "leave");
		SetInteractionSequence ("items_a07_kabine_ermittler_fotos_ausgang", "leave", "leaveSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_fotos_ausgang", "mouseOverText01");
	}

	/// <summary>
	/// Does not call GoToScene; it sets the current shot of scenes_a07_kabine_ermittler to default.
	/// </summary>
	void transition_transition_action(object eventdata) {
		SetCurrentShot ("scenes_a07_kabine_ermittler", "default");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_door_action" : return new ActionDelegate (entry_door_action);
		case "transition_transition_action" : return new ActionDelegate (transition_transition_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Bed photo, with the same unexamined, examined and off pattern as the chemicals item: only
	/// unexamined sets the examine mode and hover text.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_foto_bett : LogicBase
	{
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_bett", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_foto_bett", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_foto_bett", "mouseOverText01");
	}

	void entry_examined_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_foto_bett", "examine", "examineSequence02");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_bett", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		case "entry_examined_action" : return new ActionDelegate (entry_examined_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Face photo with one examine sequence only: unexamined sets examine mode with
	/// examineSequence01, off sets none, and there is no examined entry.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_foto_gesicht : LogicBase
	{
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_gesicht", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_foto_gesicht", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_foto_gesicht", "mouseOverText01");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_gesicht", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Cabin photo with the same two-entry pattern as the face photo.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_foto_kabine : LogicBase
	{
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_kabine", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_foto_kabine", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_foto_kabine", "mouseOverText01");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_kabine", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Body photo with the same three-entry pattern as the bed photo.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_foto_leiche : LogicBase
	{
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_leiche", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_foto_leiche", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_foto_leiche", "mouseOverText01");
	}

	void entry_examined_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_foto_leiche", "examine", "examineSequence02");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_foto_leiche", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		case "entry_examined_action" : return new ActionDelegate (entry_examined_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Glass dish that takes two liquids. transition_action and transition2_action each record one
	/// liquid in a property; transition6 sets beide_fluessigkeiten; transition11 reacts to the
	/// swab.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_glasschale : LogicBase
	{
	/// <summary>
	/// Adds usedByItem01 with no condition and points it at usedBySequence01_01 with hover text
	/// usedByMo01_01.
	/// </summary>
	void entry_wasserstoff_luminol_action(object eventdata) {
		AddItemToInteractionList ("items_a07_kabine_ermittler_glasschale", "usedByItem01");
		SetUsedByInteractionSequence ("items_a07_kabine_ermittler_glasschale", "usedByItem01", "usedBySequence01_01");
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_glasschale", "usedByMo01_01", "usedByItem01", null); 
	}

	void entry_examine1_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_glasschale", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_glasschale", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_glasschale", "mouseOverText01");
	}

	/// <summary>
	/// Gives usedByItem02 two hover texts, usedByMo02_01 with a null condition and usedByMo02_02
	/// conditioned on mit_blut. It also moves usedByItem01 on to usedBySequence01_02 and sets
	/// usedByItem02's sequence to the string none.
	/// </summary>
	void entry_beide_fluessigkeiten_action(object eventdata) {
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_glasschale", "usedByMo02_01", "usedByItem02", null);
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_glasschale", "usedByMo02_02", "usedByItem02", "mit_blut"); 
		SetUsedByInteractionSequence("items_a07_kabine_ermittler_glasschale", "usedByItem01","usedBySequence01_02");
		SetUsedByInteractionSequence("items_a07_kabine_ermittler_glasschale", "usedByItem02","none");
	}

	/// <summary>
	/// Sets examine mode again along with examineSequence04 and mouseOverText04, so this entry does
	/// not rely on entry_examine1_action having run.
	/// </summary>
	void entry_ex4_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_glasschale", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_glasschale", "examine", "examineSequence04");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_glasschale", "mouseOverText04");
	}

	/// <summary>
	/// Only swaps to examineSequence05; mode and hover text come from an earlier entry such as ex4.
	/// </summary>
	void entry_ex5_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_glasschale", "examine", "examineSequence05");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_glasschale", "none");
	}

	/// <summary>
	/// The booklet's transition_transition4_cond reads this beide_fluessigkeiten flag, so it stays
	/// false there until this transition runs.
	/// </summary>
	void transition_transition6_action(object eventdata) {
		SetProperty ("items_a07_kabine_ermittler_glasschale", "beide_fluessigkeiten", true);
	}

	/// <summary>
	/// This handler and transition2_action differ only in three values: this one uses
	/// mouseOverText02 and examineSequence02 and sets luminol true, while transition2 uses
	/// mouseOverText03 and examineSequence03 and sets wasserstoff true. Both also make usedByItem02
	/// available with usedBySequence02_01.
	/// </summary>
	void transition_transition_action(object eventdata) {
		// Sends the fluessigkeit message to this same dish item with a null payload before
		// updating the interaction list.
		SendToAsset ("items_a07_kabine_ermittler_glasschale", "fluessigkeit", null);
		AddItemToInteractionList ("items_a07_kabine_ermittler_glasschale", "usedByItem02");
		SetUsedByInteractionSequence("items_a07_kabine_ermittler_glasschale", "usedByItem02","usedBySequence02_01");
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_glasschale", "usedByMo02_01", "usedByItem02", null);
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_glasschale", "mouseOverText02");
		SetInteractionSequence ("items_a07_kabine_ermittler_glasschale", "examine", "examineSequence02");
		SetProperty ("items_a07_kabine_ermittler_glasschale", "luminol", true);
	}

	/// <summary>
	/// Sets wasserstoff true, which the luminol item's transition_transition_action reads from this
	/// dish.
	/// </summary>
	void transition_transition2_action(object eventdata) {
		SendToAsset ("items_a07_kabine_ermittler_glasschale", "fluessigkeit", null);
		AddItemToInteractionList ("items_a07_kabine_ermittler_glasschale", "usedByItem02");
		SetUsedByInteractionSequence("items_a07_kabine_ermittler_glasschale", "usedByItem02","usedBySequence02_01");
		SetCurrentMouseOverTextConditioned ("items_a07_kabine_ermittler_glasschale", "usedByMo02_01", "usedByItem02", null);
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_glasschale", "mouseOverText03");
		SetInteractionSequence ("items_a07_kabine_ermittler_glasschale", "examine", "examineSequence03");
		SetProperty ("items_a07_kabine_ermittler_glasschale", "wasserstoff", true);
	}

	/// <summary>
	/// Chooses the used-by sequence from the swab's blut property: blut false plays
	/// usedBySequence02_01, blut true plays usedBySequence02_02.
	/// </summary>
	void transition_transition11_action(object eventdata) {
		if (!GetProperty<bool>("items_a07_kabine_ermittler_wattestaebchen", "blut"))
		{
			PlaySequence("items_a07_kabine_ermittler_glasschale", "usedBySequence02_01");
		}
		else {
			PlaySequence("items_a07_kabine_ermittler_glasschale", "usedBySequence02_02");
		}
	}

	/// <summary>
	/// Passes only when eventdata is the swab's item name. A non-string eventdata makes the cast
	/// throw InvalidCastException, while null casts to null and compares false.
	/// </summary>
	bool transition_transition11_cond(object eventdata) {
		return (string)eventdata=="items_a07_kabine_ermittler_wattestaebchen";
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_wasserstoff_luminol_action" : return new ActionDelegate (entry_wasserstoff_luminol_action);
		case "entry_examine1_action" : return new ActionDelegate (entry_examine1_action);
		case "entry_beide_fluessigkeiten_action" : return new ActionDelegate (entry_beide_fluessigkeiten_action);
		case "entry_ex4_action" : return new ActionDelegate (entry_ex4_action);
		case "entry_ex5_action" : return new ActionDelegate (entry_ex5_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		case "transition_transition6_action" : return new ActionDelegate (transition_transition6_action);
		case "transition_transition_action" : return new ActionDelegate (transition_transition_action);
		case "transition_transition2_action" : return new ActionDelegate (transition_transition2_action);
		case "transition_transition11_action" : return new ActionDelegate (transition_transition11_action);
		}
		return null;
	}

	/// <summary>
	/// Only transition_transition11_cond is exposed; the method group converts implicitly to
	/// ConditionDelegate, with no explicit new as in the action lookup.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		case "transition_transition11_cond" : return transition_transition11_cond;
		}
		return null;
	}


	}
	/// <summary>
	/// Ship floor plan with the two-entry pattern: unexamined sets examine mode, examineSequence01
	/// and mouseOverText01; off sets none.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_grundriss_schiff : LogicBase
	{
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_grundriss_schiff", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_grundriss_schiff", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_grundriss_schiff", "mouseOverText01");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_grundriss_schiff", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Rubber gloves with the same two-entry pattern as the floor plan.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_gummihandschuhe : LogicBase
	{
	void entry_unexamined_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_gummihandschuhe", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_gummihandschuhe", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_gummihandschuhe", "mouseOverText01");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_gummihandschuhe", "none");
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_unexamined_action" : return new ActionDelegate (entry_unexamined_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
	/// <summary>
	/// Booklet item whose transitions switch on another item's property, activate the two liquid
	/// items, and use the dish's beide_fluessigkeiten flag as a condition.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_heft : LogicBase
	{
	/// <summary>
	/// Removes the booklet from scenes outright on this entry, without setting the mode to none
	/// first.
	/// </summary>
	void entry_schublade_zu_action(object eventdata) {
		RemoveFromScenes ("items_a07_kabine_ermittler_heft");
	}

	/// <summary>
	/// Sets examineSequence05 and restores mouseOverText01, replacing the mouseOverText02 that
	/// entry_ex2_3_action may have set.
	/// </summary>
	void entry_ex5_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_heft", "examine", "examineSequence05");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_heft", "mouseOverText01");
	}

	/// <summary>
	/// Same as ex5 but with examineSequence04; the hover text goes back to mouseOverText01.
	/// </summary>
	void entry_ex4_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_heft", "examine", "examineSequence04");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_heft", "mouseOverText01");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_heft", "none");
	}

	/// <summary>
	/// Clears the examine sequence to none and shows mouseOverText02; examineSequence02 and
	/// examineSequence03 are started by PlaySequence in transition_transition2_action instead.
	/// </summary>
	void entry_ex2_3_action(object eventdata) {
		SetInteractionSequence ("items_a07_kabine_ermittler_heft", "examine", "none");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_heft", "mouseOverText02");
	}

	void entry_ex1_action(object eventdata) {
		SetInteractionMode ("items_a07_kabine_ermittler_heft", "examine");
		SetInteractionSequence ("items_a07_kabine_ermittler_heft", "examine", "examineSequence01");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_heft", "mouseOverText01");
	}

	/// <summary>
	/// Moves the booklet to the named location pos01 and changes nothing else.
	/// </summary>
	void transition_undefined2_action(object eventdata) {
		SetLocation ("items_a07_kabine_ermittler_heft", "pos01");
	}

	/// <summary>
	/// Branches on the blutprobe property of characters_ohi: false only plays examineSequence02,
	/// true plays examineSequence03, then sends anleitung_gelesen to the booklet itself and kill to
	/// the chemicals item.
	/// </summary>
	void transition_transition2_action(object eventdata) {
		if (!GetProperty<bool> ("characters_ohi", "blutprobe")) {
			PlaySequence("items_a07_kabine_ermittler_heft", "examineSequence02");
		}
		else {
			PlaySequence("items_a07_kabine_ermittler_heft", "examineSequence03");
			SendToAsset("items_a07_kabine_ermittler_heft", "anleitung_gelesen", null);
			SendToAsset("items_a07_kabine_ermittler_chemikalien", "kill", null);
		}

	}

	/// <summary>
	/// transition1_action and transition3_action send the same activate messages to the
	/// wasserstoffperoxyd and luminol items with null payloads.
	/// </summary>
	void transition_transition3_action(object eventdata) {
		SendToAsset("items_a07_kabine_ermittler_wasserstoffperoxyd", "activate", null);
		SendToAsset("items_a07_kabine_ermittler_luminol", "activate", null);
	}

	void transition_transition1_action(object eventdata) {
		SendToAsset("items_a07_kabine_ermittler_wasserstoffperoxyd", "activate", null);
		SendToAsset("items_a07_kabine_ermittler_luminol", "activate", null);
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_schublade_zu_action" : return new ActionDelegate (entry_schublade_zu_action);
		case "entry_ex5_action" : return new ActionDelegate (entry_ex5_action);
		case "entry_ex4_action" : return new ActionDelegate (entry_ex4_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		case "entry_ex2_3_action" : return new ActionDelegate (entry_ex2_3_action);
		case "entry_ex1_action" : return new ActionDelegate (entry_ex1_action);
		case "transition_undefined2_action" : return new ActionDelegate (transition_undefined2_action);
		case "transition_transition2_action" : return new ActionDelegate (transition_transition2_action);
		case "transition_transition3_action" : return new ActionDelegate (transition_transition3_action);
		case "transition_transition1_action" : return new ActionDelegate (transition_transition1_action);
		}
		return null;
	}

	/// <summary>
	/// Unboxes eventdata directly, so it must be a boxed bool: null throws NullReferenceException
	/// and any other type throws InvalidCastException.
	/// </summary>
	bool transition_undefined2_cond(object eventdata) {
		return (bool)eventdata;
	}

	/// <summary>
	/// Complement of transition_undefined2_cond on the same eventdata: for true, undefined2 returns
	/// true and this returns false, and the reverse for false.
	/// </summary>
	bool transition_undefined3_cond(object eventdata) {
		return !((bool)eventdata);
	}

	/// <summary>
	/// Ignores eventdata and reads the dish's beide_fluessigkeiten property, which the dish's
	/// transition_transition6_action sets true.
	/// </summary>
	bool transition_transition4_cond(object eventdata) {
		return GetProperty<bool>("items_a07_kabine_ermittler_glasschale", "beide_fluessigkeiten");
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		case "transition_undefined2_cond" : return transition_undefined2_cond;
		case "transition_undefined3_cond" : return transition_undefined3_cond;
		case "transition_transition4_cond" : return transition_transition4_cond;
		}
		return null;
	}


	}
	/// <summary>
	/// Luminol bottle that is used rather than examined. Its transition notifies the glass dish and
	/// then kills the bottle itself.
	/// </summary>
	[System.Serializable]
	public class items_a07_kabine_ermittler_luminol : LogicBase
	{
	/// <summary>
	/// Use mode with the use sequence set to none; useSequence01 is played from
	/// transition_transition_action with PlaySequence instead.
	/// </summary>
	void entry_use1_action(object eventdata) {
		SetInteractionMode("items_a07_kabine_ermittler_luminol", "use");
		SetInteractionSequence ("items_a07_kabine_ermittler_luminol", "use", "none");
		SetCurrentMouseOverText ("items_a07_kabine_ermittler_luminol", "mouseOverText01");
	}

	void entry_off_action(object eventdata) {
		SetInteractionMode("items_a07_kabine_ermittler_luminol", "none");
	}

	/// <summary>
	/// Reads the dish's wasserstoff property, set by the dish's transition_transition2_action,
	/// before playing useSequence01.
	/// </summary>
	void transition_transition_action(object eventdata) {
		if (!GetProperty<bool>("items_a07_kabine_ermittler_glasschale","wasserstoff"))
		{
			PlaySequence("items_a07_kabine_ermittler_luminol","useSequence01");
		}

		else if (GetProperty<bool>("items_a07_kabine_ermittler_glasschale","wasserstoff"))
		{
			PlaySequence("items_a07_kabine_ermittler_luminol","useSequence01");
		}

		// After the sequence call, sends luminol to the glass dish and then kill to this luminol
		// item, both with null payloads.
		SendToAsset("items_a07_kabine_ermittler_glasschale","luminol", null);
		SendToAsset("items_a07_kabine_ermittler_luminol","kill", null);
	}

	public override ActionDelegate GetActionDelegate(string delegateName) {
		switch(delegateName) {
		case "entry_use1_action" : return new ActionDelegate (entry_use1_action);
		case "entry_off_action" : return new ActionDelegate (entry_off_action);
		case "transition_transition_action" : return new ActionDelegate (transition_transition_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName) {
		switch (delegateName) {
		}
		return null;
	}


	}
}
