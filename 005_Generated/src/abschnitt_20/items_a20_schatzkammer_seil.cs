/*
 * Steps items_a20_schatzkammer_seil through off, kamera_aktiv, use1, use2, kamera_inaktiv and
 * unten. kamera_aktiv sets mode use, the text and the examine sequence. The later states replace
 * the use sequence with useSequence01 through useSequence04, and unten also changes the text and
 * clears examine. A transition action stores unten = true on this asset. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_schatzkammer_seil: LogicBase {

    #region actions

    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_seil", "none");

    }

    /// <summary>
    /// This is the only entry that sets the mode to use; the entries after it set only sequences
    /// and text.
    /// </summary>
    void entry_kamera_aktiv_action(object eventdata) {
        SetInteractionMode("items_a20_schatzkammer_seil", "use");
        SetInteractionSequence("items_a20_schatzkammer_seil", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_schatzkammer_seil", "mouseOverText01");

    }

    /// <summary>
    /// use1, use2 and kamera_inaktiv each replace just the use slot, with useSequence01,
    /// useSequence02 and useSequence03.
    /// </summary>
    void entry_use1_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_seil", "use", "useSequence01");

    }

    void entry_use2_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_seil", "use", "useSequence02");

    }

    void entry_kamera_inaktiv_action(object eventdata) {
        SetInteractionSequence("items_a20_schatzkammer_seil", "use", "useSequence03");

    }

    /// <summary>
    /// Switches to mouseOverText02 and useSequence04 and sets examine to none.
    /// </summary>
    void entry_unten_action(object eventdata) {
        SetCurrentMouseOverText("items_a20_schatzkammer_seil", "mouseOverText02");
        SetInteractionSequence("items_a20_schatzkammer_seil", "use", "useSequence04");
        SetInteractionSequence("items_a20_schatzkammer_seil", "examine", "none");

    }

    /// <summary>
    /// Sets the unten flag to true on this asset; nothing in this class sets it back to false.
    /// </summary>
    void transition_undefined7_action(object eventdata) {
        SetProperty("items_a20_schatzkammer_seil", "unten", true);

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Seven names map to seven actions; other names return null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            case "entry_kamera_aktiv_action":
                return new ActionDelegate(entry_kamera_aktiv_action);

            case "entry_use1_action":
                return new ActionDelegate(entry_use1_action);

            case "entry_use2_action":
                return new ActionDelegate(entry_use2_action);

            case "entry_kamera_inaktiv_action":
                return new ActionDelegate(entry_kamera_inaktiv_action);

            case "entry_unten_action":
                return new ActionDelegate(entry_unten_action);

            case "transition_undefined7_action":
                return new ActionDelegate(transition_undefined7_action);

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
