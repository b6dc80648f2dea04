/*
 * Drives an exit object through three states whose entry actions the host looks up by name.
 * Entering unexamined sets examine mode, the first examine sequence and a mouse-over text.
 * Entering examined swaps in the second examine sequence, and entering off sets the mode to none.
 * GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_ausgang_rabennest : LogicBase
{
    private void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_ausgang_rabennest", "examine");
        SetInteractionSequence("items_a20_dach_ausgang_rabennest", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_dach_ausgang_rabennest", "mouseOverText01");
    }

    /// <summary>
    /// Only the sequence is replaced here. The mode "examine" and mouseOverText01 stay as the
    /// unexamined entry set them.
    /// </summary>
    private void entry_examined_action(object eventdata)
    {
        SetInteractionSequence("items_a20_dach_ausgang_rabennest", "examine", "examineSequence02");
    }

    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_ausgang_rabennest", "none");
    }

    /// <summary>
    /// Actions are resolved by their exact method-name string. A name that is not listed yields
    /// null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_unexamined_action":
                return entry_unexamined_action;
            case "entry_examined_action":
                return entry_examined_action;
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
