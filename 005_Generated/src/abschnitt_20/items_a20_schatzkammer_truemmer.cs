/*
 * Gives items_a20_schatzkammer_truemmer two states. Unexamined makes it examinable with
 * examineSequence01 and mouseOverText01, and off sets the mode to none. There are no transitions
 * or conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_truemmer: LogicBase {

    #region actions

    void entry_unexamined_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_truemmer", "examine");
        SetInteractionSequence("items_a20_schatzkammer_truemmer", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_truemmer", "mouseOverText01");

    }

    /// <summary>
    /// Changes only the mode; the sequence and text are left as set.
    /// </summary>
    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_truemmer", "none");

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Any name other than the two entries returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_unexamined_action":
                return new ActionDelegate(entry_unexamined_action);

            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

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
