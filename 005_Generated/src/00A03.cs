/*
 * Item logic for one section's carriage doors, cabin fittings and a towel, one class per asset id,
 * each derived from LogicBase. Each class holds private entry_, transition_ and condition methods
 * and exposes them only through GetActionDelegate and GetConditionDelegate, which turn a delegate
 * name string into a method, or null for an unknown name. The methods configure interaction modes,
 * sequences and mouse-over texts through inherited calls, and the classes pass state to one
 * another through SendToAsset messages and named properties. The towel's own "nass" flag is
 * written in its class and read by the tender door and the wash basin, alongside the "handtuch"
 * and "axt" flags of characters_ohi.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated {
namespace abschnitt_03 {
/// <summary>
/// Logic for the tender door; most entry actions repeat a mode, sequence and mouse-over-text setup,
/// and its conditions and transitions react to the towel held by characters_ohi and to its "nass"
/// flag.
/// </summary>
[Serializable]
public class items_a03_grossraumwagon_tuer_zum_tender : LogicBase {

/// <summary>
/// Mode is set before the sequence for that same mode, then the hover text; the same three-step
/// pattern recurs across every class below.
/// </summary>
private void entry_ex1_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "examine");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zum_tender", "mouseOverText01");}

private void entry_use1_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "use");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "use", "useSequence01");
SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zum_tender", "mouseOverText02");}

/// <summary>
/// Registers two used-by items on the door, each with its own used-by sequence and a hover text
/// conditioned on that item, passing null as the last argument where entry_use4_action passes
/// "nass".
/// </summary>
private void entry_tuer_zu_action(object eventdata) {
AddItemToInteractionList("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem01");
SetUsedByInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem01", "usedBySequence01_01");
SetCurrentMouseOverTextConditioned("items_a03_grossraumwagon_tuer_zum_tender", "usedByMo01_01", "usedByItem01", null);
AddItemToInteractionList("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem02");
SetUsedByInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem02", "usedBySequence02_01");
SetCurrentMouseOverTextConditioned("items_a03_grossraumwagon_tuer_zum_tender", "usedByMo02_01", "usedByItem02", null);}

private void entry_use2_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "use");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "use", "useSequence02");
SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zum_tender", "mouseOverText02");}

/// <summary>
/// Only the use sequence changes here, so mode and hover text stay whatever the previously run
/// entry action left.
/// </summary>
private void entry_use3_action(object eventdata) {
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "use", "useSequence03");}

private void entry_ex3_action(object eventdata) {
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "examine", "examineSequence03");}

private void entry_ex2_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "examine");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "examine", "examineSequence02");}

/// <summary>
/// Besides the examine sequence, this repoints usedByItem01, which entry_tuer_zu_action adds and
/// entry_ex6_action removes, to the second used-by sequence.
/// </summary>
private void entry_ex4_action(object eventdata) {
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "examine", "examineSequence04");
SetUsedByInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem01", "usedBySequence01_02");}

/// <summary>
/// Sets sequences for both use and examine while the mode is use, points usedByItem01 at the use
/// sequence itself instead of a usedBy sequence, and re-registers its hover text with "nass" as the
/// last argument.
/// </summary>
private void entry_use4_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "use");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "use", "useSequence04");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "examine", "examineSequence05");
SetUsedByInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem01", "useSequence04");
SetCurrentMouseOverTextConditioned("items_a03_grossraumwagon_tuer_zum_tender", "usedByMo01_01", "usedByItem01", "nass");}

/// <summary>
/// Keeps the use sequence and the usedByItem01 sequence on the same name, as entry_use4_action does
/// one step earlier.
/// </summary>
private void entry_use5_action(object eventdata) {
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "use", "useSequence05");
SetUsedByInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem01", "useSequence05");}

/// <summary>
/// Drops usedByItem01 before returning to examine mode with the first hover text; usedByItem02
/// stays registered.
/// </summary>
private void entry_ex6_action(object eventdata) {
RemoveItemFromInteractionList("items_a03_grossraumwagon_tuer_zum_tender", "usedByItem01");
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "examine");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_tender", "examine", "examineSequence06");
SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zum_tender", "mouseOverText01");}

/// <summary>
/// Only the mode is cleared; sequences, hover texts and registered items set by earlier actions are
/// left as they were.
/// </summary>
private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zum_tender", "none");}

/// <summary>
/// Transitions 17 and 20 have identical bodies sending "use" back to this same door asset; each is
/// paired with a condition of the same number that matches the towel id.
/// </summary>
private void transition_transition17_action(object eventdata) {
SendToAsset("items_a03_grossraumwagon_tuer_zum_tender", "use", null);}

private void transition_transition20_action(object eventdata) {
SendToAsset("items_a03_grossraumwagon_tuer_zum_tender", "use", null);}

/// <summary>
/// Leaves for the tender scene; nothing else is changed first.
/// </summary>
private void transition_transition21_action(object eventdata) {
GoToScene("scenes_a03_tender");}

/// <summary>
/// Conditions 6, 8 and undefined1 split on the two flags so exactly one holds: handtuch false gives
/// 6; handtuch true with nass false gives 8; handtuch true with nass true gives undefined1.
/// </summary>
private bool transition_transition6_cond(object eventdata) {
return !GetProperty<bool>("characters_ohi", "handtuch");}

private bool transition_transition8_cond(object eventdata) {
return GetProperty<bool>("characters_ohi", "handtuch") && !GetProperty<bool>("items_a03_kabine_baronin_handtuch", "nass");}

private bool transition_undefined1_cond(object eventdata) {
return GetProperty<bool>("items_a03_kabine_baronin_handtuch", "nass") && GetProperty<bool>("characters_ohi", "handtuch");}

/// <summary>
/// The cast throws InvalidCastException if eventdata is a non-string object, while null eventdata
/// just compares unequal and yields false.
/// </summary>
private bool transition_transition17_cond(object eventdata) {
return ((string)eventdata) == "items_a03_kabine_baronin_handtuch";}

private bool transition_transition20_cond(object eventdata) {
return ((string)eventdata) == "items_a03_kabine_baronin_handtuch";}

/// <summary>
/// Names are matched case-sensitively against the method names, so a new action needs its own case
/// here; any name not listed returns null.
/// </summary>
public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_ex1_action":
return entry_ex1_action;
case "entry_use1_action":
return entry_use1_action;
case "entry_tuer_zu_action":
return entry_tuer_zu_action;
case "entry_use2_action":
return entry_use2_action;
case "entry_use3_action":
return entry_use3_action;
case "entry_ex3_action":
return entry_ex3_action;
case "entry_ex2_action":
return entry_ex2_action;
case "entry_ex4_action":
return entry_ex4_action;
case "entry_use4_action":
return entry_use4_action;
case "entry_use5_action":
return entry_use5_action;
case "entry_ex6_action":
return entry_ex6_action;
case "entry_off_action":
return entry_off_action;
case "transition_transition17_action":
return transition_transition17_action;
case "transition_transition20_action":
return transition_transition20_action;
case "transition_transition21_action":
return transition_transition21_action;
}
return null;}

/// <summary>
/// Same lookup for conditions; only the five methods returning bool are reachable through it.
/// </summary>
public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
case "transition_transition6_cond":
return transition_transition6_cond;
case "transition_transition8_cond":
return transition_transition8_cond;
case "transition_undefined1_cond":
return transition_undefined1_cond;
case "transition_transition17_cond":
return transition_transition17_cond;
case "transition_transition20_cond":
return transition_transition20_cond;
}
return null;}
}

/// <summary>
/// Door into the archaeologist cabin: one entry action configuring leave mode and one transition
/// that only changes scene; it has no conditions, so the condition lookup returns null for every
/// name.
/// </summary>
[Serializable]
public class items_a03_grossraumwagon_tuer_zur_kabine_archaeologe : LogicBase {

private void entry_State__action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zur_kabine_archaeologe", "leave");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zur_kabine_archaeologe", "leave", "leaveSequence01");
SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zur_kabine_archaeologe", "mouseOverText01");}

private void transition_transition_action(object eventdata) {
GoToScene("scenes_a03_kabine_archaeologe");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_State__action":
return entry_State__action;
case "transition_transition_action":
return transition_transition_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Baronin cabin door: leave-mode setup and an off action only, with no transition action and no
/// conditions.
/// </summary>
[Serializable]
public class items_a03_grossraumwagon_tuer_zur_kabine_baronin : LogicBase {

private void entry_State__action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zur_kabine_baronin", "leave");
SetInteractionSequence("items_a03_grossraumwagon_tuer_zur_kabine_baronin", "leave", "leaveSequence01");
SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zur_kabine_baronin", "mouseOverText01");}

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_grossraumwagon_tuer_zur_kabine_baronin", "none");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_State__action":
return entry_State__action;
case "entry_off_action":
return entry_off_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Corner cupboard whose transitions notify itself and three other assets.
/// </summary>
[Serializable]
public class items_a03_kabine_archaeologe_eckschrank : LogicBase {

private void entry_use_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_eckschrank", "use");
SetInteractionSequence("items_a03_kabine_archaeologe_eckschrank", "use", "useSequence01");
// Both use and examine sequences are set while the mode is use, so the examine sequence is ready
// if the mode later changes.
SetInteractionSequence("items_a03_kabine_archaeologe_eckschrank", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_eckschrank", "mouseOverText01");}

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_eckschrank", "none");}

private void transition_transition_action(object eventdata) {
// Sends "geoffnet" to this cupboard's own asset rather than to another one.
SendToAsset("items_a03_kabine_archaeologe_eckschrank", "geoffnet", null);}

/// <summary>
/// Sends "activate" to the wash basin, mirror and towel in that order; those three assets receive
/// their enabling message only from here in the code shown.
/// </summary>
private void transition_transition1_action(object eventdata) {
SendToAsset("items_a03_kabine_archaeologe_waschbecken", "activate", null);
SendToAsset("items_a03_kabine_archaeologe_spiegel", "activate", null);
SendToAsset("items_a03_kabine_baronin_handtuch", "activate", null);}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_use_action":
return entry_use_action;
case "entry_off_action":
return entry_off_action;
case "transition_transition_action":
return transition_transition_action;
case "transition_transition1_action":
return transition_transition1_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Bottles: a use-mode setup and an off action, with no transitions or conditions.
/// </summary>
[Serializable]
public class items_a03_kabine_archaeologe_flaschen : LogicBase {

private void entry_use_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_flaschen", "use");
SetInteractionSequence("items_a03_kabine_archaeologe_flaschen", "use", "useSequence01");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_flaschen", "mouseOverText01");}

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_flaschen", "none");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_use_action":
return entry_use_action;
case "entry_off_action":
return entry_off_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Suitcase moving from an examine setup with the first hover text to a use setup with the second.
/// </summary>
[Serializable]
public class items_a03_kabine_archaeologe_koffer : LogicBase {

private void entry_unexamined_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_koffer", "examine");
SetInteractionSequence("items_a03_kabine_archaeologe_koffer", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_koffer", "mouseOverText01");}

private void entry_use1_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_koffer", "use");
SetInteractionSequence("items_a03_kabine_archaeologe_koffer", "use", "useSequence01");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_koffer", "mouseOverText02");}

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_koffer", "none");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_unexamined_action":
return entry_unexamined_action;
case "entry_use1_action":
return entry_use1_action;
case "entry_off_action":
return entry_off_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Mirror with an examine setup, an off action and a transition that only relocates it.
/// </summary>
[Serializable]
public class items_a03_kabine_archaeologe_spiegel : LogicBase {

private void entry_examine_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_spiegel", "examine");
SetInteractionSequence("items_a03_kabine_archaeologe_spiegel", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_spiegel", "mouseOverText01");}

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_spiegel", "none");}

private void transition_transition_action(object eventdata) {
SetLocation("items_a03_kabine_archaeologe_spiegel", "pos01");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_examine_action":
return entry_examine_action;
case "entry_off_action":
return entry_off_action;
case "transition_transition_action":
return transition_transition_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Door from the archaeologist cabin back to the open carriage; the leave sequence is chosen at
/// transition time instead of on entry.
/// </summary>
[Serializable]
public class items_a03_kabine_archaeologe_tuer_zum_grossraumwagen : LogicBase {

private void entry_State__action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_tuer_zum_grossraumwagen", "leave");
// The leave sequence is registered as "none"; the sequence actually used is enqueued in
// transition_transition_action.
SetInteractionSequence("items_a03_kabine_archaeologe_tuer_zum_grossraumwagen", "leave", "none");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_tuer_zum_grossraumwagen", "mouseOverText01");}

private void transition_transition_action(object eventdata) {
		// Chooses leaveSequence01 when characters_ohi's "axt" is false and leaveSequence02 when
		// true, enqueuing rather than playing it, then sends "leave_kabine_archi" to the carriage
		// scene in both cases.
		if(!GetProperty<bool>("characters_ohi","axt") )
			EnqueueSequence("items_a03_kabine_archaeologe_tuer_zum_grossraumwagen","leaveSequence01");
		else
			EnqueueSequence("items_a03_kabine_archaeologe_tuer_zum_grossraumwagen","leaveSequence02");
		SendToAsset("scenes_a03_grossraumwagon","leave_kabine_archi", null);}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_State__action":
return entry_State__action;
case "transition_transition_action":
return transition_transition_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Wash basin reacting to two dropped items: the towel and the wooden pistol id matched in its
/// conditions.
/// </summary>
[Serializable]
public class items_a03_kabine_archaeologe_waschbecken : LogicBase {

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_waschbecken", "none");}

/// <summary>
/// Registers two used-by items without setting a mode; the second gets mouseOverText03 instead of a
/// usedBy hover text.
/// </summary>
private void entry_State__action(object eventdata) {
AddItemToInteractionList("items_a03_kabine_archaeologe_waschbecken", "usedByItem01");
SetCurrentMouseOverTextConditioned("items_a03_kabine_archaeologe_waschbecken", "usedByMo01_01", "usedByItem01", null);
AddItemToInteractionList("items_a03_kabine_archaeologe_waschbecken", "usedByItem02");
SetCurrentMouseOverTextConditioned("items_a03_kabine_archaeologe_waschbecken", "mouseOverText03", "usedByItem02", null);}

/// <summary>
/// Use mode, use sequence and hover text are set, plus an examine sequence for when the mode
/// changes.
/// </summary>
private void entry_use1_action(object eventdata) {
SetInteractionMode("items_a03_kabine_archaeologe_waschbecken", "use");
SetInteractionSequence("items_a03_kabine_archaeologe_waschbecken", "use", "useSequence01");
SetCurrentMouseOverText("items_a03_kabine_archaeologe_waschbecken", "mouseOverText02");
SetInteractionSequence("items_a03_kabine_archaeologe_waschbecken", "examine", "examineSequence01");}

/// <summary>
/// Only swaps the use sequence, leaving mode and hover text from entry_use1_action.
/// </summary>
private void entry_use2_action(object eventdata) {
SetInteractionSequence("items_a03_kabine_archaeologe_waschbecken", "use", "useSequence02");}

private void transition_transition_action(object eventdata) {
SetLocation("items_a03_kabine_archaeologe_waschbecken", "pos01");}

/// <summary>
/// Runs after transition_transition5_cond has matched the towel id; plays the first used-by
/// sequence while the towel's "nass" is false and the second once it is true.
/// </summary>
private void transition_transition5_action(object eventdata) {
		if(!GetProperty<bool>("items_a03_kabine_baronin_handtuch", "nass"))
			PlaySequence("items_a03_kabine_archaeologe_waschbecken","usedBySequence01_01");
		else
			PlaySequence("items_a03_kabine_archaeologe_waschbecken","usedBySequence01_02");
		 }

/// <summary>
/// Paired with transition_undefined_cond, so this sequence plays only for the wooden pistol id.
/// </summary>
private void transition_undefined_action(object eventdata) {
PlaySequence("items_a03_kabine_archaeologe_waschbecken", "usedBySequence01_03");}

private bool transition_transition5_cond(object eventdata) {
return ((string)eventdata) == "items_a03_kabine_baronin_handtuch";}

private bool transition_undefined_cond(object eventdata) {
return ((string)eventdata) == "items_a03_salonwagen_holzpistole";}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_off_action":
return entry_off_action;
case "entry_State__action":
return entry_State__action;
case "entry_use1_action":
return entry_use1_action;
case "entry_use2_action":
return entry_use2_action;
case "transition_transition_action":
return transition_transition_action;
case "transition_transition5_action":
return transition_transition5_action;
case "transition_undefined_action":
return transition_undefined_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
case "transition_transition5_cond":
return transition_transition5_cond;
case "transition_undefined_cond":
return transition_undefined_cond;
}
return null;}
}

/// <summary>
/// Towel logic, covering examine, take and inventory stages, its "nass" flag and its messages to
/// characters_ohi and the tender door.
/// </summary>
[Serializable]
public class items_a03_kabine_baronin_handtuch : LogicBase {

private void entry_unexamined_action(object eventdata) {
SetInteractionMode("items_a03_kabine_baronin_handtuch", "examine");
SetInteractionSequence("items_a03_kabine_baronin_handtuch", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a03_kabine_baronin_handtuch", "mouseOverText04");}

private void entry_takeable_action(object eventdata) {
SetInteractionMode("items_a03_kabine_baronin_handtuch", "take");
SetInteractionSequence("items_a03_kabine_baronin_handtuch", "take", "takeSequence01");
SetCurrentMouseOverText("items_a03_kabine_baronin_handtuch", "mouseOverText03");}

/// <summary>
/// Tells characters_ohi via "mit_handtuch" that the towel is now carried.
/// </summary>
private void entry_inventory_action(object eventdata) {
SendToAsset("characters_ohi", "mit_handtuch", null);}

/// <summary>
/// Mode is use but only the examine sequence is replaced; the use sequence comes from elsewhere.
/// </summary>
private void entry_normal_action(object eventdata) {
SetInteractionMode("items_a03_kabine_baronin_handtuch", "use");
SetInteractionSequence("items_a03_kabine_baronin_handtuch", "examine", "examineSequence02");
SetCurrentMouseOverText("items_a03_kabine_baronin_handtuch", "mouseOverText01");}

/// <summary>
/// Writes the towel's own "nass" flag that the tender door conditions and the wash basin read; no
/// call shown here sets it back to false.
/// </summary>
private void entry_nass_action(object eventdata) {
SetProperty("items_a03_kabine_baronin_handtuch","nass", true);}

private void entry_ex3_action(object eventdata) {
SetInteractionSequence("items_a03_kabine_baronin_handtuch", "examine", "examineSequence03");
SetCurrentMouseOverText("items_a03_kabine_baronin_handtuch", "mouseOverText02");}

private void entry_ex4_action(object eventdata) {
SetInteractionSequence("items_a03_kabine_baronin_handtuch", "examine", "examineSequence04");}

/// <summary>
/// Clears the mode and also takes the towel out of the inventory, so switching off removes it from
/// the player as well.
/// </summary>
private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_kabine_baronin_handtuch", "none");
RemoveItemFromInventory("items_a03_kabine_baronin_handtuch");}

/// <summary>
/// Removes the towel from the scenes before adding it to the inventory, so it is moved rather than
/// left in both places.
/// </summary>
private void transition_transition1_action(object eventdata) {
RemoveFromScenes("items_a03_kabine_baronin_handtuch");
AddItemToInventory("items_a03_kabine_baronin_handtuch");}

/// <summary>
/// Sends "genommen" to the towel's own asset.
/// </summary>
private void transition_transition2_action(object eventdata) {
SendToAsset("items_a03_kabine_baronin_handtuch", "genommen", null);}

private void transition_transition9_action(object eventdata) {
UseItem("items_a03_kabine_baronin_handtuch");}

/// <summary>
/// Notifies the tender door with "handtuch_nass".
/// </summary>
private void transition_transition3_action(object eventdata) {
SendToAsset("items_a03_grossraumwagon_tuer_zum_tender", "handtuch_nass", null);}

/// <summary>
/// transition_undefined_action and transition_undefined1_action both only remove the towel from the
/// inventory; transition_undefined2_action adds it back.
/// </summary>
private void transition_undefined_action(object eventdata) {
RemoveItemFromInventory("items_a03_kabine_baronin_handtuch");}

private void transition_undefined1_action(object eventdata) {
RemoveItemFromInventory("items_a03_kabine_baronin_handtuch");}

private void transition_undefined2_action(object eventdata) {
AddItemToInventory("items_a03_kabine_baronin_handtuch");}

private void transition_transition11_action(object eventdata) {
SetLocation("items_a03_kabine_baronin_handtuch", "pos01");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_unexamined_action":
return entry_unexamined_action;
case "entry_takeable_action":
return entry_takeable_action;
case "entry_inventory_action":
return entry_inventory_action;
case "entry_normal_action":
return entry_normal_action;
case "entry_nass_action":
return entry_nass_action;
case "entry_ex3_action":
return entry_ex3_action;
case "entry_ex4_action":
return entry_ex4_action;
case "entry_off_action":
return entry_off_action;
case "transition_transition1_action":
return transition_transition1_action;
case "transition_transition2_action":
return transition_transition2_action;
case "transition_transition9_action":
return transition_transition9_action;
case "transition_transition3_action":
return transition_transition3_action;
case "transition_undefined_action":
return transition_undefined_action;
case "transition_undefined1_action":
return transition_undefined1_action;
case "transition_undefined2_action":
return transition_undefined2_action;
case "transition_transition11_action":
return transition_transition11_action;
}
return null;}

/// <summary>
/// The towel has no conditions, so every name returns null.
/// </summary>
public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}

/// <summary>
/// Window with an examine setup and an examined follow-up.
/// </summary>
[Serializable]
public class items_a03_salonwagen_fenster : LogicBase {

private void entry_off_action(object eventdata) {
SetInteractionMode("items_a03_salonwagen_fenster", "none");}

/// <summary>
/// Only the examine sequence changes, so mode and hover text remain those set by
/// entry_unexamined_action.
/// </summary>
private void entry_examined_action(object eventdata) {
SetInteractionSequence("items_a03_salonwagen_fenster", "examine", "examineSequence02");}

private void entry_unexamined_action(object eventdata) {
SetInteractionMode("items_a03_salonwagen_fenster", "examine");
SetInteractionSequence("items_a03_salonwagen_fenster", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a03_salonwagen_fenster", "mouseOverText01");}

public override ActionDelegate GetActionDelegate(string delegateName) {
switch(delegateName) {
case "entry_off_action":
return entry_off_action;
case "entry_examined_action":
return entry_examined_action;
case "entry_unexamined_action":
return entry_unexamined_action;
}
return null;}

public override ConditionDelegate GetConditionDelegate(string delegateName) {
switch(delegateName) {
}
return null;}
}
} // namespace abschnitt_03
} // namespace Generated
