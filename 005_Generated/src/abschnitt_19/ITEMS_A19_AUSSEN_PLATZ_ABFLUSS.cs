/*
 * Runs the drain on the outer square through three entry states and one used-by transition.
 * Entering unexamined turns on examining and prepares a used-by entry for usedByItem01. Entering
 * examined swaps in the second examine sequence, and entering off sets the interaction mode to
 * none. The transition fires its action only when its condition sees eventdata equal to
 * items_a19_seite_draht, and the action then sends used to that id.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
[Serializable]
public class items_a19_aussen_platz_abfluss : LogicBase
{
    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_platz_abfluss", "none");
    }
    private void entry_examined_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_platz_abfluss", "examine", "examineSequence02");
    }
    private void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_platz_abfluss", "examine");
        SetInteractionSequence("items_a19_aussen_platz_abfluss", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a19_aussen_platz_abfluss", "mouseOverText01");
        // Adds usedByItem01 first, and the next two calls attach its sequence and its conditioned
        // mouse-over text under that same key.
        AddItemToInteractionList("items_a19_aussen_platz_abfluss", "usedByItem01");
        SetUsedByInteractionSequence("items_a19_aussen_platz_abfluss", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a19_aussen_platz_abfluss", "usedByMo01_01", "usedByItem01");
    }
    private void transition_undefined2_action(object eventdata)
    {
        SendToAsset("items_a19_seite_draht", "used");
    }
    /// <summary>
    /// The cast throws InvalidCastException when eventdata is not a string. A null value gives
    /// false instead, because string == compares by value and accepts null.
    /// </summary>
    private bool transition_undefined2_cond(object eventdata)
    {
        return((string)eventdata == "items_a19_seite_draht");
    }
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "entry_off_action" : return new ActionDelegate(entry_off_action);
            case "entry_examined_action" : return new ActionDelegate(entry_examined_action);
            case "entry_unexamined_action" : return new ActionDelegate(entry_unexamined_action);
            case "transition_undefined2_action" : return new ActionDelegate(transition_undefined2_action);
        }
        return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "transition_undefined2_cond" : return new ConditionDelegate(transition_undefined2_cond);
        }
        return null;
    }
}
} // namespace Generated.abschnitt_19
