/*
 * Moves items_a20_rabennest_lampe between off, active, take and four examine states. Each entry
 * rewrites the interaction mode, the examine or take sequence and the mouse-over text. One
 * condition passes when the event data is the string items_a20_rabennest_armeemesser, and its
 * action sends activate to items_a20_rabennest_gluehbirne_kabel. The other condition reads the
 * bool property tried of items_a20_keller_lichtschalter, so state kept by a different asset steers
 * this one. Both lookups return delegates by name and null for unknown names.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_rabennest_lampe: LogicBase {

    #region actions

    /// <summary>
    /// Only the mode changes to none; this action does not touch the sequences or the mouse-over
    /// text.
    /// </summary>
    void entry_off_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_lampe", "none");

    }

    /// <summary>
    /// Registers usedByItem01 first, then binds its sequence and a mouse-over text conditioned on
    /// that same item name.
    /// </summary>
    void entry_active_action(object eventdata) {
        AddItemToInteractionList("items_a20_rabennest_lampe", "usedByItem01");
        SetUsedByInteractionSequence("items_a20_rabennest_lampe", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a20_rabennest_lampe", "usedByMo01_01", "usedByItem01", null);

    }

    /// <summary>
    /// ex1 to ex4 differ only in which examineSequence0N goes into the examine slot. Mode and
    /// mouse-over text are the same in all four.
    /// </summary>
    void entry_ex2_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_lampe", "examine");
        SetInteractionSequence("items_a20_rabennest_lampe", "examine", "examineSequence02");
        SetCurrentMouseOverText("items_a20_rabennest_lampe", "mouseOverText01");

    }

    void entry_ex3_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_lampe", "examine");
        SetInteractionSequence("items_a20_rabennest_lampe", "examine", "examineSequence03");
        SetCurrentMouseOverText("items_a20_rabennest_lampe", "mouseOverText01");

    }

    void entry_ex4_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_lampe", "examine");
        SetInteractionSequence("items_a20_rabennest_lampe", "examine", "examineSequence04");
        SetCurrentMouseOverText("items_a20_rabennest_lampe", "mouseOverText01");

    }

    /// <summary>
    /// Sets the examine slot to none and fills the take slot, so in this state only the take
    /// sequence is set; the text switches to mouseOverText02.
    /// </summary>
    void entry_take_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_lampe", "take");
        SetInteractionSequence("items_a20_rabennest_lampe", "examine", "none");
        SetInteractionSequence("items_a20_rabennest_lampe", "take", "takeSequence01");
        SetCurrentMouseOverText("items_a20_rabennest_lampe", "mouseOverText02");

    }

    void entry_ex1_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_lampe", "examine");
        SetInteractionSequence("items_a20_rabennest_lampe", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_rabennest_lampe", "mouseOverText01");

    }

    /// <summary>
    /// Changes nothing on the lamp itself; it only sends activate to another asset.
    /// </summary>
    void transition_undefined3_action(object eventdata) {
        SendToAsset("items_a20_rabennest_gluehbirne_kabel", "activate");

    }

    #endregion

    #region conditions

    /// <summary>
    /// Casts eventdata to string. A null payload compares false, while a non-string payload makes
    /// the cast throw InvalidCastException. For example, items_a20_rabennest_armeemesser yields
    /// true and any other string yields false.
    /// </summary>
    bool transition_undefined3_cond(object eventdata) {
        return (System.String) eventdata == "items_a20_rabennest_armeemesser";
    }

    /// <summary>
    /// Depends on items_a20_keller_lichtschalter having its tried property written as a bool.
    /// </summary>
    bool transition_undefined4_cond(object eventdata) {
        return GetProperty<bool>("items_a20_keller_lichtschalter", "tried");
    }

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Eight names map to eight actions. An unlisted name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_off_action":
                return new ActionDelegate(entry_off_action);

            case "entry_active_action":
                return new ActionDelegate(entry_active_action);

            case "entry_ex2_action":
                return new ActionDelegate(entry_ex2_action);

            case "entry_ex3_action":
                return new ActionDelegate(entry_ex3_action);

            case "entry_ex4_action":
                return new ActionDelegate(entry_ex4_action);

            case "entry_take_action":
                return new ActionDelegate(entry_take_action);

            case "entry_ex1_action":
                return new ActionDelegate(entry_ex1_action);

            case "transition_undefined3_action":
                return new ActionDelegate(transition_undefined3_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// Only the two transition conditions are listed; any other name gives null.
   /// </summary>
   public override ConditionDelegate GetConditionDelegate(string delegateName) {
        switch (delegateName) {
            case "transition_undefined3_cond":
                return new ConditionDelegate(transition_undefined3_cond);

            case "transition_undefined4_cond":
                return new ConditionDelegate(transition_undefined4_cond);

        default:
                return null;
        }
    }

    #endregion
}
}
