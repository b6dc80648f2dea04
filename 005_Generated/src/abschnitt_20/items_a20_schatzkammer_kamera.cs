/*
 * Lets items_a20_schatzkammer_kamera be examined in three stages and accept
 * items_a20_dach_stoffbeutel as a used-by item. The examined entry sets the mode, the text and the
 * used-by wiring; ex1 to ex3 only swap the examine sequence. When the condition sees the id
 * items_a20_dach_stoffbeutel, the transition sets this asset's beutel property to true and sends
 * kill to that asset.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_kamera: LogicBase {

    #region actions

    /// <summary>
    /// Adds usedByItem01 to the list before binding its sequence and conditioned text, which are
    /// both keyed by that item name.
    /// </summary>
    void entry_examined_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_kamera", "examine");
        SetCurrentMouseOverText("items_a20_schatzkammer_kamera", "mouseOverText01");
        AddItemToInteractionList("items_a20_schatzkammer_kamera", "usedByItem01");
        SetUsedByInteractionSequence("items_a20_schatzkammer_kamera", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a20_schatzkammer_kamera", "usedByMo01_01", "usedByItem01", null);

    }

    /// <summary>
    /// Sets only the examine sequence; ex2 and ex3 do the same with examineSequence02 and
    /// examineSequence03.
    /// </summary>
    void entry_ex1_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_kamera", "examine", "examineSequence01");

    }

    void entry_ex2_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_kamera", "examine", "examineSequence02");

    }

    void entry_ex3_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_kamera", "examine", "examineSequence03");

    }

    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_kamera", "none");

    }

    /// <summary>
    /// Records beutel = true on this asset, where GetProperty can read it, then sends kill to
    /// items_a20_dach_stoffbeutel.
    /// </summary>
    void transition_undefined1_action(object eventdata) {
        SetProperty("items_a20_schatzkammer_kamera", "beutel", true);
        SendToAsset("items_a20_dach_stoffbeutel", "kill");

    }

    #endregion

    #region conditions

    /// <summary>
    /// A null payload compares false, and a non-string payload throws on the cast. Only
    /// items_a20_dach_stoffbeutel yields true.
    /// </summary>
    bool transition_undefined1_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_dach_stoffbeutel";
    }

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Six names map to six actions; anything else returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_examined_action":
                return new ActionDelegate(entry_examined_action);

            case "entry_ex1_action":
                return new ActionDelegate(entry_ex1_action);

            case "entry_ex2_action":
                return new ActionDelegate(entry_ex2_action);

            case "entry_ex3_action":
                return new ActionDelegate(entry_ex3_action);

            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            case "transition_undefined1_action":
                return new ActionDelegate(transition_undefined1_action);

            default:
                return null;
        }
    }

   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
            case "transition_undefined1_cond":
                return new ConditionDelegate(transition_undefined1_cond);

        default:
                return null;
        }
    }

    #endregion
}
}
