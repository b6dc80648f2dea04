/*
 * Holds three entry actions for items_a20_schatzkammer_ausgang_eingangsbereich. One makes the
 * asset examinable with examineSequence01 and mouseOverText01. The other two, for the off and oben
 * states, both set the mode to none. There are no transition actions or conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_ausgang_eingangsbereich: LogicBase {

    #region actions

    void entry_unexamined_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_ausgang_eingangsbereich", "examine");
        SetInteractionSequence("items_a20_schatzkammer_ausgang_eingangsbereich", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_ausgang_eingangsbereich", "mouseOverText01");

    }

    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_ausgang_eingangsbereich", "none");

    }

    /// <summary>
    /// Has the same effect as entry_off_action. The two stay as separate methods because the lookup
    /// maps each delegate name to its own method.
    /// </summary>
    void entry_oben_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_ausgang_eingangsbereich", "none");

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Returns null for any name outside the three entry actions.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_unexamined_action":
                return new ActionDelegate(entry_unexamined_action);

            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            case "entry_oben_action":
                return new ActionDelegate(entry_oben_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// With no conditions, every name gives null.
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
