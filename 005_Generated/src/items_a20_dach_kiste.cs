/*
 * Makes a container object examinable. On one transition it sends "activate" to two other items,
 * lappen and kurbel, so that transition triggers both of them.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_kiste : LogicBase
{
    private void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kiste", "examine");
        SetInteractionSequence("items_a20_dach_kiste", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_dach_kiste", "mouseOverText01");
    }

    /// <summary>
    /// Only the mode is reset. The mouse-over text and sequence set by the unexamined entry are not
    /// touched here.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kiste", "none");
    }

    /// <summary>
    /// The two SendToAsset calls target sibling items by id string. Each gets the same event
    /// "activate", lappen first and kurbel second.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
        SendToAsset("items_a20_dach_lappen", "activate");
        SendToAsset("items_a20_dach_kurbel", "activate");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_unexamined_action":
                return entry_unexamined_action;
            case "entry_off_action":
                return entry_off_action;
            case "transition_undefined_action":
                return transition_undefined_action;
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
