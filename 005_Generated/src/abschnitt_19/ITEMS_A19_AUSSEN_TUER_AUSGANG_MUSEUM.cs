/*
 * Controls the museum door on the outer square. Its entry actions choose which leave sequence and
 * which used-by sequence the door uses as the states change. A sneaking state schedules a delayed
 * schleich_failed event (delay 3f) to the door itself and sets the interaction flags of every
 * asset tagged ball_off to IF_OFF, and leaving that state sets their flags to 0. The used-by entry
 * for usedByItem01 steps through sequences 01_01 to 01_03 until entry_done_action removes it. The
 * only condition accepts items_a19_seite_tennisball, and three transitions lead to
 * scenes_a19_eingangsbereich.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
[Serializable]
public class items_a19_aussen_tuer_ausgang_museum : LogicBase
{
    /// <summary>
    /// Turns on leave mode and the first mouse-over text, but it does not select any leave
    /// sequence.
    /// </summary>
    private void entry_interaction_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_tuer_ausgang_museum", "leave");
        SetCurrentMouseOverText("items_a19_aussen_tuer_ausgang_museum", "mouseOverText01");
    }
    /// <summary>
    /// Sets mouseOverText01 again; this is the text that entry_schleich_action replaces with
    /// mouseOverText02.
    /// </summary>
    private void entry_no_schleich_action(object eventdata)
    {
        SetCurrentMouseOverText("items_a19_aussen_tuer_ausgang_museum", "mouseOverText01");
    }
    /// <summary>
    /// Chooses leaveSequence06 and then posts the done event back to this same door.
    /// </summary>
    private void entry_komplett_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "leaveSequence06");
        SendToAsset("items_a19_aussen_tuer_ausgang_museum", "done");
    }
    private void entry_eintrag_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "leaveSequence05");
    }
    private void entry_leave3_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "leaveSequence03");
    }
    private void entry_leave4_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "leaveSequence04");
    }
    private void entry_leave1_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "leaveSequence01");
    }
    private void entry_leave2_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "leaveSequence02");
    }
    private void entry_schleich_action(object eventdata)
    {
        SendToAssetDelayed("items_a19_aussen_tuer_ausgang_museum", "schleich_failed", null, 3f);
        SetInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "leave", "none");
        SetCurrentMouseOverText("items_a19_aussen_tuer_ausgang_museum", "mouseOverText02");
        // The tagged list is fetched again in exit_schleich_action, so only assets still tagged
        // ball_off at that point have their flags reset.
        foreach(string item in GetTaggedAssets("ball_off"))
        {
            SetInteractionFlags(item, GetFlags("IF_OFF"));
        }
    }
    private void exit_schleich_action(object eventdata)
    {
        foreach(string item in GetTaggedAssets("ball_off"))
        {
            // Writes 0 instead of restoring the earlier values, so any flags these assets carried
            // before the sneaking state are cleared as well.
            SetInteractionFlags(item, 0);
        }
    }
    /// <summary>
    /// Sets up usedByItem01 with sequence 01_01 and its conditioned mouse-over text. Later entry
    /// states only swap the sequence under the same key.
    /// </summary>
    private void entry_no_reason_action(object eventdata)
    {
        AddItemToInteractionList("items_a19_aussen_tuer_ausgang_museum", "usedByItem01");
        SetUsedByInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a19_aussen_tuer_ausgang_museum", "usedByMo01_01", "usedByItem01");
    }
    /// <summary>
    /// entry_entered_action and entry_used_by_2_action both select usedBySequence01_02, so either
    /// state produces the same used-by reaction.
    /// </summary>
    private void entry_entered_action(object eventdata)
    {
        SetUsedByInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "usedByItem01", "usedBySequence01_02");
    }
    private void entry_used_by_2_action(object eventdata)
    {
        SetUsedByInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "usedByItem01", "usedBySequence01_02");
    }
    private void entry_used_by_3_action(object eventdata)
    {
        SetUsedByInteractionSequence("items_a19_aussen_tuer_ausgang_museum", "usedByItem01", "usedBySequence01_03");
    }
    /// <summary>
    /// Removes usedByItem01 from the interaction list and leaves its other settings unchanged.
    /// </summary>
    private void entry_done_action(object eventdata)
    {
        RemoveItemFromInteractionList("items_a19_aussen_tuer_ausgang_museum", "usedByItem01");
    }
    /// <summary>
    /// This action and the next two all switch to scenes_a19_eingangsbereich, so any of their
    /// transitions ends in the same scene.
    /// </summary>
    private void transition_undefined17_action(object eventdata)
    {
        GoToScene("scenes_a19_eingangsbereich");
    }
    private void transition_undefined6_action(object eventdata)
    {
        GoToScene("scenes_a19_eingangsbereich");
    }
    private void transition_undefined_action(object eventdata)
    {
        GoToScene("scenes_a19_eingangsbereich");
    }
    /// <summary>
    /// Plays seq04 on this door, while transition_undefined19_action plays seq03.
    /// </summary>
    private void transition_undefined14_action(object eventdata)
    {
        PlaySequence("items_a19_aussen_tuer_ausgang_museum", "seq04");
    }
    private void transition_undefined19_action(object eventdata)
    {
        PlaySequence("items_a19_aussen_tuer_ausgang_museum", "seq03");
    }
    /// <summary>
    /// Sends schleichen_success to this same door; it is the counterpart event to the delayed
    /// schleich_failed.
    /// </summary>
    private void transition_undefined20_action(object eventdata)
    {
        SendToAsset("items_a19_aussen_tuer_ausgang_museum", "schleichen_success");
    }
    /// <summary>
    /// Only the tennis ball id passes. A non-string eventdata makes the cast throw, and null gives
    /// false.
    /// </summary>
    private bool transition_undefined16_cond(object eventdata)
    {
        return((string)eventdata == "items_a19_seite_tennisball");
    }
    /// <summary>
    /// Each call returns a new delegate for a known name and null for any other name, so a mistyped
    /// name in the state definition gets no action.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "entry_interaction_action" : return new ActionDelegate(entry_interaction_action);
            case "entry_no_schleich_action" : return new ActionDelegate(entry_no_schleich_action);
            case "entry_komplett_action" : return new ActionDelegate(entry_komplett_action);
            case "entry_eintrag_action" : return new ActionDelegate(entry_eintrag_action);
            case "entry_leave3_action" : return new ActionDelegate(entry_leave3_action);
            case "entry_leave4_action" : return new ActionDelegate(entry_leave4_action);
            case "entry_leave1_action" : return new ActionDelegate(entry_leave1_action);
            case "entry_leave2_action" : return new ActionDelegate(entry_leave2_action);
            case "entry_schleich_action" : return new ActionDelegate(entry_schleich_action);
            case "exit_schleich_action" : return new ActionDelegate(exit_schleich_action);
            case "entry_no_reason_action" : return new ActionDelegate(entry_no_reason_action);
            case "entry_entered_action" : return new ActionDelegate(entry_entered_action);
            case "entry_used_by_2_action" : return new ActionDelegate(entry_used_by_2_action);
            case "entry_used_by_3_action" : return new ActionDelegate(entry_used_by_3_action);
            case "entry_done_action" : return new ActionDelegate(entry_done_action);
            case "transition_undefined17_action" : return new ActionDelegate(transition_undefined17_action);
            case "transition_undefined6_action" : return new ActionDelegate(transition_undefined6_action);
            case "transition_undefined_action" : return new ActionDelegate(transition_undefined_action);
            case "transition_undefined14_action" : return new ActionDelegate(transition_undefined14_action);
            case "transition_undefined19_action" : return new ActionDelegate(transition_undefined19_action);
            case "transition_undefined20_action" : return new ActionDelegate(transition_undefined20_action);
        }
        return null;
    }

    /// <summary>
    /// Knows only transition_undefined16_cond, and no action in this class uses the undefined16
    /// name.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "transition_undefined16_cond" : return new ConditionDelegate(transition_undefined16_cond);
        }
        return null;
    }
}
} // namespace Generated.abschnitt_19
