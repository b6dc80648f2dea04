/*
 * Handles items_a20_schatzkammer_zerstoert_charakter_wachmann before and after ko. The not_ko
 * entry sets mode examine and the text, and registers usedByItem01 with its sequence and
 * conditioned text. The ex1, ex2 and ko entries then change only the examine sequence. When the
 * event data equals items_a20_schatzkammer_zerstoert_stein, the transition sets this asset's ko
 * property to true and sends kill to that stein asset. items_a20_schatzkammer_loch reads this ko
 * property in its transition_undefined2_cond.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_zerstoert_charakter_wachmann: LogicBase {

    #region actions

    /// <summary>
    /// usedByItem01 is added before its sequence and conditioned text are bound, and both use the
    /// same item name.
    /// </summary>
    void entry_not_ko_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_zerstoert_charakter_wachmann", "examine");
        SetCurrentMouseOverText("items_a20_schatzkammer_zerstoert_charakter_wachmann", "mouseOverText01");
        AddItemToInteractionList("items_a20_schatzkammer_zerstoert_charakter_wachmann", "usedByItem01");
        SetUsedByInteractionSequence("items_a20_schatzkammer_zerstoert_charakter_wachmann", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_zerstoert_charakter_wachmann", "usedByMo01_01", "usedByItem01", null);

    }

    /// <summary>
    /// ex1 and ex2 swap in examineSequence01 and examineSequence02 and leave everything else alone.
    /// </summary>
    void entry_ex1_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_zerstoert_charakter_wachmann", "examine", "examineSequence01");

    }

    void entry_ex2_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_zerstoert_charakter_wachmann", "examine", "examineSequence02");

    }

    /// <summary>
    /// Sets only examineSequence03; this entry does not remove the usedByItem01 entry added by
    /// not_ko.
    /// </summary>
    void entry_ko_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_zerstoert_charakter_wachmann", "examine", "examineSequence03");

    }

    /// <summary>
    /// Off sets only the mode to none.
    /// </summary>
    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_zerstoert_charakter_wachmann", "none");

    }

    /// <summary>
    /// Writes ko = true, then sends kill to items_a20_schatzkammer_zerstoert_stein. The ko property
    /// is the value items_a20_schatzkammer_loch reads.
    /// </summary>
    void transition_undefined_action(object eventdata) {
        SetProperty("items_a20_schatzkammer_zerstoert_charakter_wachmann", "ko", true);
        SendToAsset("items_a20_schatzkammer_zerstoert_stein", "kill");

    }

    #endregion

    #region conditions

    /// <summary>
    /// items_a20_schatzkammer_zerstoert_stein yields true and null yields false, while a non-string
    /// payload throws InvalidCastException.
    /// </summary>
    bool transition_undefined_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_schatzkammer_zerstoert_stein";
    }

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Six names map to six actions; other names return null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_not_ko_action":
                return new ActionDelegate(entry_not_ko_action);

            case "entry_ex1_action":
                return new ActionDelegate(entry_ex1_action);

            case "entry_ex2_action":
                return new ActionDelegate(entry_ex2_action);

            case "entry_ko_action":
                return new ActionDelegate(entry_ko_action);

            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            case "transition_undefined_action":
                return new ActionDelegate(transition_undefined_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// Only transition_undefined_cond is listed; other names give null.
   /// </summary>
   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
            case "transition_undefined_cond":
                return new ConditionDelegate(transition_undefined_cond);

        default:
                return null;
        }
    }

    #endregion
}
}
