/*
 * Runs the outdoor sign as a three-state examine object. Unexamined turns on examining with the
 * first sequence and mouse-over text, examined replaces only the examine sequence, and off sets
 * the mode to none. The class has no transitions or conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
[Serializable]
public class items_a19_aussen_schild : LogicBase
{
    private void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_schild", "examine");
        SetInteractionSequence("items_a19_aussen_schild", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a19_aussen_schild", "mouseOverText01");
    }
    /// <summary>
    /// Changes only the sequence, so mode and mouse-over text keep whatever values they already had
    /// when this state is entered.
    /// </summary>
    private void entry_examined_action(object eventdata)
    {
        SetInteractionSequence("items_a19_aussen_schild", "examine", "examineSequence02");
    }
    /// <summary>
    /// Sets the mode to none but leaves the stored sequence and mouse-over text unchanged.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_schild", "none");
    }
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "entry_unexamined_action" : return new ActionDelegate(entry_unexamined_action);
            case "entry_examined_action" : return new ActionDelegate(entry_examined_action);
            case "entry_off_action" : return new ActionDelegate(entry_off_action);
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
} // namespace Generated.abschnitt_19
