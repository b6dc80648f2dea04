/*
 * Moves items_a20_schatzkammer_loch from examine to use. The unexamined entry sets the mode, text
 * and examineSequence01, and the examined entry swaps in examineSequence02. The use entry switches
 * the mode, text and sequence and clears examine with none. The single condition reads the ko
 * property of items_a20_schatzkammer_zerstoert_charakter_wachmann, which that asset's
 * transition_undefined_action sets to true.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_loch: LogicBase {

    #region actions

    void entry_unexamined_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_loch", "examine");
        SetInteractionSequence("items_a20_schatzkammer_loch", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_loch", "mouseOverText01");

    }

    /// <summary>
    /// Sets only the examine sequence; the mode and text from the unexamined entry stay as they
    /// were.
    /// </summary>
    void entry_examined_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_loch", "examine", "examineSequence02");

    }

    /// <summary>
    /// Clears the examine slot with none after the use setup, so use is the only configured
    /// sequence in this state.
    /// </summary>
    void entry_use_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_loch", "use");
        SetInteractionSequence("items_a20_schatzkammer_loch", "use", "useSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_loch", "mouseOverText02");
        SetInteractionSequence("items_a20_schatzkammer_loch", "examine", "none");

    }

    #endregion

    #region conditions

    /// <summary>
    /// Reads another asset's bool flag instead of the event data, so the payload is ignored here.
    /// </summary>
    bool transition_undefined2_cond(object eventdata) {
        return GetProperty<bool>("items_a20_schatzkammer_zerstoert_charakter_wachmann", "ko");
    }

    #endregion

    #region associations: state, delegate name -> deligate

    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_unexamined_action":
                return new ActionDelegate(entry_unexamined_action);

            case "entry_examined_action":
                return new ActionDelegate(entry_examined_action);

            case "entry_use_action":
                return new ActionDelegate(entry_use_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// Only transition_undefined2_cond is known; other names return null.
   /// </summary>
   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
            case "transition_undefined2_cond":
                return new ConditionDelegate(transition_undefined2_cond);

        default:
                return null;
        }
    }

    #endregion
}
}
