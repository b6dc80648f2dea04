/*
 * Makes the stair exit on the outer square a leave target. Entering the door state sets leave
 * mode, leaveSequence01 and mouseOverText01, and the transition action switches to
 * scenes_a19_aussen_tuer. The condition lookup knows no names, so it returns null for every
 * request.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
[Serializable]
public class items_a19_aussen_platz_ausgang_treppe : LogicBase
{
    private void entry_door_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_platz_ausgang_treppe", "leave");
        SetInteractionSequence("items_a19_aussen_platz_ausgang_treppe", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a19_aussen_platz_ausgang_treppe", "mouseOverText01");
    }
    /// <summary>
    /// Only switches the scene and changes no state on this item beforehand.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
        GoToScene("scenes_a19_aussen_tuer");
    }
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "entry_door_action" : return new ActionDelegate(entry_door_action);
            case "transition_undefined_action" : return new ActionDelegate(transition_undefined_action);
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
