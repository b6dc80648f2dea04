/*
 * Drives the inventory item "items_a13_salonwagen_antenne": it enters and leaves the inventory,
 * offers two used-by items, and picks the sequence to play from the current scene and the boolean
 * property "karamellbonbon". That property is kept on this item and on
 * "items_a13_salonwagen_spiegel". The two conditions accept the ids
 * "items_a13_salonwagen_karamellbonbon" and "items_a13_salonwagen_spiegel". In the code shown,
 * only transition_transition5_action sets the property on both items, and
 * transition_transition6_action gets past its first check only when both are true.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_salonwagen_antenne : LogicBase {
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a13_salonwagen_antenne", "use");
            AddItemToInteractionList("items_a13_salonwagen_antenne", "usedByItem01");
            // usedByItem01 gets two texts, one conditioned with "ex1" passed twice and one plain
            // cross-referenced; usedByItem02 gets one.
            SetCurrentMouseOverTextConditionedCrossreferenced("items_a13_salonwagen_antenne", "usedByMo01_01", "usedByItem01", "ex1", "ex1");
            SetCurrentMouseOverTextCrossreferenced("items_a13_salonwagen_antenne", "usedByMo01_02", "usedByItem01");
            AddItemToInteractionList("items_a13_salonwagen_antenne", "usedByItem02");
            SetCurrentMouseOverTextCrossreferenced("items_a13_salonwagen_antenne", "usedByMo02_01", "usedByItem02");
        }

        private void entry_ex1_action(object eventdata) {
            SetInteractionSequence("items_a13_salonwagen_antenne", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_salonwagen_antenne", "mouseOverText01");
        }

        /// <summary>
        /// Sets karamellbonbon true on this item only. transition_transition6_action also needs it
        /// true on the spiegel item to get past its first check.
        /// </summary>
        private void entry_ex2_action(object eventdata) {
            SetInteractionSequence("items_a13_salonwagen_antenne", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a13_salonwagen_antenne", "mouseOverText02");
            SetProperty("items_a13_salonwagen_antenne", "karamellbonbon", ((object)(true)));
        }

        private void exit_inactive_action(object eventdata) {
            AddItemToInventory("items_a13_salonwagen_antenne");
        }

        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_salonwagen_antenne", "none");
            RemoveItemFromInventory("items_a13_salonwagen_antenne");
        }

        private void transition_transition3_action(object eventdata) {
            UseItem("items_a13_salonwagen_antenne");
        }

        /// <summary>
        /// The scene selects the sequence: "scenes_a13_dach" plays usedBySequence02_02,
        /// "scenes_a13_salonwagen" plays usedBySequence02_01, and any other scene plays nothing.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            if ((this.GetCurrentScene() == "scenes_a13_dach")) {
                PlaySequence("items_a13_salonwagen_antenne", "usedBySequence02_02");
            }
            else
            {
            if ((this.GetCurrentScene() == "scenes_a13_salonwagen")) {
                PlaySequence("items_a13_salonwagen_antenne", "usedBySequence02_01");
            }}
            // Tests the same two scenes again. In any other scene nothing is sent and neither
            // property is set, so the call has no effect.
            if (((this.GetCurrentScene() == "scenes_a13_dach") 
                        || (this.GetCurrentScene() == "scenes_a13_salonwagen"))) {
                SendToAsset("items_a13_salonwagen_antenne", "karamellbonbon", null);
                SetProperty("items_a13_salonwagen_antenne", "karamellbonbon", ((object)(true)));
                SetProperty("items_a13_salonwagen_spiegel", "karamellbonbon", ((object)(true)));
            }
        }

        /// <summary>
        /// Traced: antenne true with spiegel false plays usedBySequence01_01. Both true in
        /// "scenes_a13_dach" plays usedBySequence01_03, both true in "scenes_a13_salonwagen" plays
        /// usedBySequence01_02, and both true in any other scene plays nothing.
        /// </summary>
        private void transition_transition6_action(object eventdata) {
            if (((GetProperty<bool>("items_a13_salonwagen_antenne", "karamellbonbon") == false) 
                        || (GetProperty<bool>("items_a13_salonwagen_spiegel", "karamellbonbon") == false))) {
                PlaySequence("items_a13_salonwagen_antenne", "usedBySequence01_01");
                return;
            }
            // Reaching this test means neither property was false, so the "== true" part always
            // holds and only the scene decides.
            if (((GetProperty<bool>("items_a13_salonwagen_antenne", "karamellbonbon") == true) 
                        && (this.GetCurrentScene() == "scenes_a13_dach"))) {
                PlaySequence("items_a13_salonwagen_antenne", "usedBySequence01_03");
                return;
            }
            if (((GetProperty<bool>("items_a13_salonwagen_antenne", "karamellbonbon") == true) 
                        && (this.GetCurrentScene() == "scenes_a13_salonwagen"))) {
                PlaySequence("items_a13_salonwagen_antenne", "usedBySequence01_02");
            }
        }

        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                case "exit_inactive_action":
                    return exit_inactive_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
                case "transition_transition5_action":
                    return transition_transition5_action;
                case "transition_transition6_action":
                    return transition_transition6_action;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A non-string eventdata makes the cast throw InvalidCastException, while null compares
        /// unequal and gives false.
        /// </summary>
        private bool transition_transition5_cond(object eventdata) {
            return ((string)(eventdata) == "items_a13_salonwagen_karamellbonbon");
        }

        /// <summary>
        /// Accepts only the spiegel id, the same item whose karamellbonbon property
        /// transition_transition6_action reads.
        /// </summary>
        private bool transition_transition6_cond(object eventdata) {
            return ((string)(eventdata) == "items_a13_salonwagen_spiegel");
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition5_cond":
                    return transition_transition5_cond;
                case "transition_transition6_cond":
                    return transition_transition6_cond;
                default:
                    return null;
            }
        }

    }
}
