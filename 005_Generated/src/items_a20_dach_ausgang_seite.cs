/*
 * Gives an exit object two states. Entering door puts it in leave mode with leaveSequence01 and
 * mouseOverText01, and entering off sets its mode to none. Actions are handed out by name, and no
 * conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_ausgang_seite : LogicBase
{
    private void entry_door_action(object eventdata)
    {
        // The mode "leave" and the sequence slot "leave" in the next call use the same string.
        SetInteractionMode("items_a20_dach_ausgang_seite", "leave");
        SetInteractionSequence("items_a20_dach_ausgang_seite", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a20_dach_ausgang_seite", "mouseOverText01");
    }

    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_ausgang_seite", "none");
    }

    /// <summary>
    /// Only the two entry actions are exposed. Any other name, including one that differs only in
    /// casing, returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_door_action":
                return entry_door_action;
            case "entry_off_action":
                return entry_off_action;
            default:
                return null;
        }
    } // end of GetActionDelegate()

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        return null;
    } // end of GetConditionDelegate()

}
} //end of namespace abschnitt_20
} //end of namespace Generated
