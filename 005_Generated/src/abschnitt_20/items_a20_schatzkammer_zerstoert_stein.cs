/*
 * Sets up and tears down one inventory item through four actions, each looked up by name. The
 * entry_normal action readies the item for use, with a mouse-over text and sequences for "use" and
 * "examine". entry_off sets the mode to "none" and takes the item out of the inventory. The two
 * transitions either use the item or remove it from the scenes. Nothing here checks which action
 * ran before, so the order comes from whoever invokes the delegates.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_schatzkammer_zerstoert_stein : LogicBase
    {
        private void entry_normal_action(object eventdata)
        {
            SetInteractionMode("items_a20_schatzkammer_zerstoert_stein", "use");
            SetCurrentMouseOverText("items_a20_schatzkammer_zerstoert_stein", "mouseOverText01");
            SetInteractionSequence("items_a20_schatzkammer_zerstoert_stein", "use", "useSequence01");
            SetInteractionSequence("items_a20_schatzkammer_zerstoert_stein", "examine", "examineSequence01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a20_schatzkammer_zerstoert_stein", "none");
            RemoveItemFromInventory("items_a20_schatzkammer_zerstoert_stein");
        }

        private void transition_undefined_action(object eventdata)
        {
            UseItem("items_a20_schatzkammer_zerstoert_stein");
        }

        private void transition_undefined1_action(object eventdata)
        {
            RemoveFromScenes("items_a20_schatzkammer_zerstoert_stein");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Only these four exact names resolve. Any other string, including null, matches no
            // case and falls through to return null.
            switch (delegateName)
            {
                case "entry_normal_action": return entry_normal_action;
                case "entry_off_action": return entry_off_action;
                case "transition_undefined_action": return transition_undefined_action;
                case "transition_undefined1_action": return transition_undefined1_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
