/*
 * Gives items_a20_rabennest_tasche an unexamined state that can be examined, an off state with
 * mode none, and a transition that moves it to pos01. The action lookup returns these by name; the
 * condition lookup always returns null because no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_rabennest_tasche: LogicBase {

    #region actions

    void entry_unexamined_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_tasche", "examine");
        SetInteractionSequence("items_a20_rabennest_tasche", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_rabennest_tasche", "mouseOverText01");

    }

    /// <summary>
    /// Sets only the mode to none; the sequence and text set on entering unexamined are not touched
    /// here.
    /// </summary>
    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_tasche", "none");

    }

    /// <summary>
    /// The transition's only effect is placing the asset at location pos01.
    /// </summary>
    void transition_undefined2_action(object eventdata) {
        SetLocation("items_a20_rabennest_tasche", "pos01");

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// An unlisted or null name reaches default and returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_unexamined_action":
                return new ActionDelegate(entry_unexamined_action);

            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            case "transition_undefined2_action":
                return new ActionDelegate(transition_undefined2_action);

            default:
                return null;
        }
    }

   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
        default:
                return null;
        }
    }

    #endregion
}
}
