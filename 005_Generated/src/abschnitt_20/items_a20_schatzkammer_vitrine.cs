/*
 * Manages items_a20_schatzkammer_vitrine across examine stages and three used-by items. examines
 * sets the mode and text, and ex1 and ex2 set examine sequences. used_by_diamant registers
 * usedByItem01, 02 and 03 with their texts and, for 02 and 03, their sequences. used_by_1,
 * used_by_2 and kaugummi later rebind usedByItem01, and diamant rebinds usedByItem03. Condition 8
 * tests for items_a20_dach_kaugummi, while conditions 6, 7 and 9 all test for
 * items_a20_dach_diamant.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_vitrine: LogicBase {

    #region actions

    /// <summary>
    /// Oben sets only the mode to none.
    /// </summary>
    void entry_oben_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_vitrine", "none");

    }

    /// <summary>
    /// Sets the mode and text only; the examine sequence comes from the ex1 or ex2 entry.
    /// </summary>
    void entry_examines_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_vitrine", "examine");
        SetCurrentMouseOverText("items_a20_schatzkammer_vitrine", "mouseOverText01");

    }

    void entry_ex1_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_vitrine", "examine", "examineSequence01");

    }

    void entry_ex2_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_vitrine", "examine", "examineSequence02");

    }

    /// <summary>
    /// usedByItem01 gets a conditioned text here but no sequence. Its sequence is set by used_by_1
    /// (usedBySequence01_01), used_by_2 (usedBySequence01_02) or kaugummi (usedBySequence01_03).
    /// </summary>
    void entry_used_by_diamant_action(object eventdata) {
        AddItemToInteractionList("items_a20_schatzkammer_vitrine", "usedByItem01");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_vitrine", "usedByMo01_01", "usedByItem01", null);
        AddItemToInteractionList("items_a20_schatzkammer_vitrine", "usedByItem02");
        SetUsedByInteractionSequence("items_a20_schatzkammer_vitrine", "usedByItem02", "usedBySequence02_01");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_vitrine", "usedByMo02_01", "usedByItem02", null);
        AddItemToInteractionList("items_a20_schatzkammer_vitrine", "usedByItem03");
        SetUsedByInteractionSequence("items_a20_schatzkammer_vitrine", "usedByItem03", "usedBySequence03_01");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_vitrine", "usedByMo03_01", "usedByItem03", null);

    }

    /// <summary>
    /// Binds usedByItem01 to usedBySequence01_01; used_by_2 sets usedBySequence01_02 in the same
    /// slot.
    /// </summary>
    void entry_used_by_1_action(object eventdata) {
        SetUsedByInteractionSequence("items_a20_schatzkammer_vitrine", "usedByItem01", "usedBySequence01_01");

    }

    void entry_used_by_2_action(object eventdata) {
        SetUsedByInteractionSequence("items_a20_schatzkammer_vitrine", "usedByItem01", "usedBySequence01_02");

    }

    /// <summary>
    /// Updates four things: mouseOverText02 and examineSequence03, plus usedByItem01's text to
    /// usedByMo01_02 and its sequence to usedBySequence01_03.
    /// </summary>
    void entry_kaugummi_action(object eventdata) {
        SetCurrentMouseOverText("items_a20_schatzkammer_vitrine", "mouseOverText02");
        SetInteractionSequence("items_a20_schatzkammer_vitrine", "examine", "examineSequence03");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_vitrine", "usedByMo01_02", "usedByItem01", null);
        SetUsedByInteractionSequence("items_a20_schatzkammer_vitrine", "usedByItem01", "usedBySequence01_03");

    }

    /// <summary>
    /// Calls AddItemToInteractionList for usedByItem03 again, as used_by_diamant does. It then sets
    /// usedBySequence03_02 and usedByMo03_02 where the _01 pair was, along with mouseOverText03 and
    /// examineSequence04.
    /// </summary>
    void entry_diamant_action(object eventdata) {
        SetCurrentMouseOverText("items_a20_schatzkammer_vitrine", "mouseOverText03");
        SetInteractionSequence("items_a20_schatzkammer_vitrine", "examine", "examineSequence04");
        AddItemToInteractionList("items_a20_schatzkammer_vitrine", "usedByItem03");
        SetUsedByInteractionSequence("items_a20_schatzkammer_vitrine", "usedByItem03", "usedBySequence03_02");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_vitrine", "usedByMo03_02", "usedByItem03", null);

    }

    #endregion

    #region conditions

    /// <summary>
    /// A null payload compares false, and a non-string payload throws InvalidCastException on the
    /// cast.
    /// </summary>
    bool transition_undefined8_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_dach_kaugummi";
    }

    /// <summary>
    /// Conditions 6, 7 and 9 hold the identical items_a20_dach_diamant test, so editing one leaves
    /// the other two unchanged.
    /// </summary>
    bool transition_undefined6_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_dach_diamant";
    }

    bool transition_undefined7_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_dach_diamant";
    }

    bool transition_undefined9_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_dach_diamant";
    }

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Nine names map to nine actions; anything else returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_oben_action":
                return new ActionDelegate(entry_oben_action);

            case "entry_examines_action":
                return new ActionDelegate(entry_examines_action);

            case "entry_ex1_action":
                return new ActionDelegate(entry_ex1_action);

            case "entry_ex2_action":
                return new ActionDelegate(entry_ex2_action);

            case "entry_used_by_diamant_action":
                return new ActionDelegate(entry_used_by_diamant_action);

            case "entry_used_by_1_action":
                return new ActionDelegate(entry_used_by_1_action);

            case "entry_used_by_2_action":
                return new ActionDelegate(entry_used_by_2_action);

            case "entry_kaugummi_action":
                return new ActionDelegate(entry_kaugummi_action);

            case "entry_diamant_action":
                return new ActionDelegate(entry_diamant_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// Returns one of the four conditions by name, otherwise null.
   /// </summary>
   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
            case "transition_undefined8_cond":
                return new ConditionDelegate(transition_undefined8_cond);

            case "transition_undefined6_cond":
                return new ConditionDelegate(transition_undefined6_cond);

            case "transition_undefined7_cond":
                return new ConditionDelegate(transition_undefined7_cond);

            case "transition_undefined9_cond":
                return new ConditionDelegate(transition_undefined9_cond);

        default:
                return null;
        }
    }

    #endregion
}
}
