/*
 * Takes one item through up to five examine stages and a step that registers two other items for
 * use on it. Handlers ex1 to ex5 each install the examine sequence with their own number. Only ex1
 * also sets the mode, and only ex1 to ex3 replace the mouse-over text. The blutprobe_nehmen entry
 * handler adds usedByItem02 and usedByItem03, each with its own sequence and conditioned text. The
 * two transition handlers send messages to other assets. transition5_cond is the only condition
 * here: it is true only for one exact item identifier in the event data.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_bett : LogicBase
    {
        private void entry_ex1_action(object eventdata)
        {
            // Only ex1 sets the mode. ex2 to ex5 change just the sequence or text, so they keep
            // mode "examine" only if it was set before they run.
            SetInteractionMode("items_a07_kabine_baronin_bett", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_bett", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_bett", "mouseOverText01");
        }

        private void entry_ex2_action(object eventdata)
        {
            // The number in each handler's name matches its sequence and text names. For example,
            // ex2 installs examineSequence02 and mouseOverText02.
            SetInteractionSequence("items_a07_kabine_baronin_bett", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a07_kabine_baronin_bett", "mouseOverText02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_bett", "none");
            // Only usedByItem02 is removed here. usedByItem03, which entry_blutprobe_nehmen_action
            // added together with it, is not touched by this handler.
            RemoveItemFromInteractionList("items_a07_kabine_baronin_bett", "usedByItem02");
        }

        private void entry_ex3_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_bett", "examine", "examineSequence03");
            SetCurrentMouseOverText("items_a07_kabine_baronin_bett", "mouseOverText03");
        }

        private void entry_blutprobe_nehmen_action(object eventdata)
        {
            // The entries pair up by number. usedByItem02 goes with usedBySequence02_01 and
            // usedByMo02_01, and usedByItem03 goes with usedBySequence03_01 and usedByMo03_01.
            AddItemToInteractionList("items_a07_kabine_baronin_bett", "usedByItem02");
            AddItemToInteractionList("items_a07_kabine_baronin_bett", "usedByItem03");
            SetUsedByInteractionSequence("items_a07_kabine_baronin_bett", "usedByItem02", "usedBySequence02_01");
            SetUsedByInteractionSequence("items_a07_kabine_baronin_bett", "usedByItem03", "usedBySequence03_01");
            SetCurrentMouseOverTextConditioned("items_a07_kabine_baronin_bett", "usedByMo02_01", "usedByItem02", null);
            SetCurrentMouseOverTextConditioned("items_a07_kabine_baronin_bett", "usedByMo03_01", "usedByItem03", null);
        }

        private void entry_ex5_action(object eventdata)
        {
            // ex4 and ex5 set no mouse-over text, so the text left by the last handler that set
            // one, such as mouseOverText03 from ex3, stays current.
            SetInteractionSequence("items_a07_kabine_baronin_bett", "examine", "examineSequence05");
        }

        private void entry_ex4_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_bett", "examine", "examineSequence04");
        }

        private void transition_transition2_action(object eventdata)
        {
            // Sends "activate" to a topic asset with a null payload and does not change this
            // item's own mode, sequence or text.
            SendToAsset("topics_ermittler_top_a07_ermittler_blutfleck", "activate", null);
        }

        private void transition_transition5_action(object eventdata)
        {
            // Two messages go out in the order written, each with a null payload: "blutprobe" to
            // the character asset, then "blut" to the swab item.
            SendToAsset("characters_ohi", "blutprobe", null);
            SendToAsset("items_a07_kabine_ermittler_wattestaebchen", "blut", null);
        }

        private bool transition_transition5_cond(object eventdata)
        {
            // The hard cast makes a null eventdata compare as false, while a non-string value
            // throws InvalidCastException. The comparison is ordinal, so only the exact identifier
            // "items_a07_kabine_ermittler_wattestaebchen" returns true.
            return ((string) eventdata) == "items_a07_kabine_ermittler_wattestaebchen";
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Maps each of the nine action names to a new delegate bound to this instance. Unknown
            // or null names return null.
            switch (delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
                case "entry_blutprobe_nehmen_action":
                    return new ActionDelegate(this.entry_blutprobe_nehmen_action);
                case "entry_ex5_action":
                    return new ActionDelegate(this.entry_ex5_action);
                case "entry_ex4_action":
                    return new ActionDelegate(this.entry_ex4_action);
                case "transition_transition2_action":
                    return new ActionDelegate(this.transition_transition2_action);
                case "transition_transition5_action":
                    return new ActionDelegate(this.transition_transition5_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // transition5_cond is the only condition name recognised. Every other name returns
            // null.
            switch (delegateName)
            {
                case "transition_transition5_cond":
                    return new ConditionDelegate(this.transition_transition5_cond);
            }
            return null;
        }
    }
}
