/*
 * Makes the side-street exit on the outer square a leave target. Entering the door state sets
 * leave mode, the first leave sequence and a mouse-over text, and the transition action switches
 * to scenes_a19_seite. There are no conditions, so this object adds no guard to that transition.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
[Serializable]
public class items_a19_aussen_platz_ausgang_seitenstrasse : LogicBase
{
    private void entry_door_action(object eventdata)
    {
        SetInteractionMode("items_a19_aussen_platz_ausgang_seitenstrasse", "leave");
        SetInteractionSequence("items_a19_aussen_platz_ausgang_seitenstrasse", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a19_aussen_platz_ausgang_seitenstrasse", "mouseOverText01");
    }
    /// <summary>
    /// Only switches the scene and changes no state on this item beforehand.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
        GoToScene("scenes_a19_seite");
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
