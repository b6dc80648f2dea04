/*
 * Moves an object from examine to use. The unexamined entry sets examine mode with
 * examineSequence01 and mouseOverText01. The examined entry switches to use mode with
 * useSequence01 and mouseOverText02. The off and inactive entries both set the mode to none, and a
 * single transition action sets the angelegt property to true.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_kletterausruestung : LogicBase
{
    private void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kletterausruestung", "examine");
        SetInteractionSequence("items_a20_dach_kletterausruestung", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_dach_kletterausruestung", "mouseOverText01");
    }

    /// <summary>
    /// Mode, sequence slot and mouse-over text change together here, replacing the examine setup as
    /// a whole with the use setup.
    /// </summary>
    private void entry_examined_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kletterausruestung", "use");
        SetInteractionSequence("items_a20_dach_kletterausruestung", "use", "useSequence01");
        SetCurrentMouseOverText("items_a20_dach_kletterausruestung", "mouseOverText02");
    }

    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kletterausruestung", "none");
    }

    /// <summary>
    /// Does the same as the off entry. The two states keep separate names, so each needs its own
    /// case in the lookup below.
    /// </summary>
    private void entry_inactive_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kletterausruestung", "none");
    }

    /// <summary>
    /// Sets angelegt to true without changing the mode or the texts.
    /// </summary>
    private void transition_undefined1_action(object eventdata)
    {
        SetProperty("items_a20_dach_kletterausruestung", "angelegt", true);
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_unexamined_action":
                return entry_unexamined_action;
            case "entry_examined_action":
                return entry_examined_action;
            case "entry_off_action":
                return entry_off_action;
            case "entry_inactive_action":
                return entry_inactive_action;
            case "transition_undefined1_action":
                return transition_undefined1_action;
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
