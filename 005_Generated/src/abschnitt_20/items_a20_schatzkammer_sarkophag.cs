/*
 * Switches items_a20_schatzkammer_sarkophag between use, examine and off states. The use entry
 * sets mode use, useSequence01 and mouseOverText01, and the examine entry sets mode examine,
 * examineSequence01 and mouseOverText02. There are no conditions or transition actions, so only
 * state entries change the asset.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_sarkophag: LogicBase {

    #region actions

    void entry_use_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_sarkophag", "use");
        SetInteractionSequence("items_a20_schatzkammer_sarkophag", "use", "useSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_sarkophag", "mouseOverText01");

    }

    void entry_examine_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_sarkophag", "examine");
        SetInteractionSequence("items_a20_schatzkammer_sarkophag", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_sarkophag", "mouseOverText02");

    }

    /// <summary>
    /// Off sets only the mode to none.
    /// </summary>
    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_sarkophag", "none");

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Unlisted names, null included, return null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_use_action":
                return new ActionDelegate(entry_use_action);

            case "entry_examine_action":
                return new ActionDelegate(entry_examine_action);

            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// No conditions exist, so this always returns null.
   /// </summary>
   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
        default:
                return null;
        }
    }

    #endregion
}
}
