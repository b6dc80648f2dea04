/*
 * Runs items_a20_schatzkammer_staender through examine, use and oben. The examine entry sets
 * examineSequence01 and mouseOverText01. The use entry sets useSequence01 and mouseOverText02 and
 * blanks examine with none. Oben sets the mode to none, and a transition calls UseItem with the
 * asset's own id. No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_staender: LogicBase {

    #region actions

    void entry_examine_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_staender", "examine");
        SetInteractionSequence("items_a20_schatzkammer_staender", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_staender", "mouseOverText01");

    }

    void entry_use_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_staender", "use");
        SetInteractionSequence("items_a20_schatzkammer_staender", "use", "useSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_staender", "mouseOverText02");
        // Runs after the use setup, so examine is cleared while use stays set.
        SetInteractionSequence("items_a20_schatzkammer_staender", "examine", "none");

    }

    void entry_oben_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_staender", "none");

    }

    /// <summary>
    /// Passes this asset's own id to UseItem.
    /// </summary>
    void transition_undefined1_action(object eventdata) {
        UseItem("items_a20_schatzkammer_staender");

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Four names map to four actions; other names return null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_examine_action":
                return new ActionDelegate(entry_examine_action);

            case "entry_use_action":
                return new ActionDelegate(entry_use_action);

            case "entry_oben_action":
                return new ActionDelegate(entry_oben_action);

            case "transition_undefined1_action":
                return new ActionDelegate(transition_undefined1_action);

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
