/*
 * Supplies the entry, exit and transition actions for items_a20_rabennest_handschellen and hands
 * them out by name through the two lookup overrides. Every action acts only on the asset's own id,
 * and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20 {

[Serializable]
public class items_a20_rabennest_handschellen: LogicBase {

    #region actions

    /// <summary>
    /// Sets the mode to use but still fills the examine slot with examineSequence01. The mode and
    /// the sequence slots are set by separate calls, so one does not imply the other.
    /// </summary>
    void entry_unexamined_action(object eventdata) {
        SetInteractionMode("items_a20_rabennest_handschellen", "use");
        SetInteractionSequence("items_a20_rabennest_handschellen", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a20_rabennest_handschellen", "mouseOverText01");

    }

    /// <summary>
    /// Runs on leaving the inactive state and moves the asset to location pos01.
    /// </summary>
    void exit_inactive_action(object eventdata) {
        SetLocation("items_a20_rabennest_handschellen", "pos01");

    }

    /// <summary>
    /// Calls UseItem with this asset's own id when the transition fires.
    /// </summary>
    void transition_undefined1_action(object eventdata) {
        UseItem("items_a20_rabennest_handschellen");

    }

    #endregion

    #region conditions

    #endregion

    #region associations: state, delegate name -> deligate

    /// <summary>
    /// Maps a name string to its action. Any name not listed, null included, falls to default and
    /// returns null, so renaming a method needs the same rename in its case label.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName) {
        switch (delegateName) {
            case "entry_unexamined_action":
                return new ActionDelegate(entry_unexamined_action);

            case "exit_inactive_action":
                return new ActionDelegate(exit_inactive_action);

            case "transition_undefined1_action":
                return new ActionDelegate(transition_undefined1_action);

            default:
                return null;
        }
    }

   /// <summary>
   /// No conditions are defined, so every name returns null.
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
