/*
 * Drives the dog item's logic in this section. Examine states ex1 to ex4 and a talk state each set
 * the interaction mode, the sequence and the mouse-over text. State_1 registers a used-item slot.
 * The off state disables interaction. Transition actions play the two used-by sequences, send
 * ball_used and treppe messages to the dog's own asset, or remove it from the scenes. The
 * tennis-ball condition gates transition_undefined11. Handlers are reached only by name through
 * the two lookup methods.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_aussen_tuer_hund : LogicBase
    {
        /// <summary>
        /// ex3 and ex4 differ only in the sequence they choose. Both reuse mouseOverText02, which
        /// the examine states share, while talk uses mouseOverText01.
        /// </summary>
        private void entry_ex3_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_aussen_tuer_hund", "examine");
            this.SetInteractionSequence("items_a19_aussen_tuer_hund", "examine", "examineSequence03");
            this.SetCurrentMouseOverText("items_a19_aussen_tuer_hund", "mouseOverText02");
        }
        
        private void entry_ex4_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_aussen_tuer_hund", "examine");
            this.SetInteractionSequence("items_a19_aussen_tuer_hund", "examine", "examineSequence04");
            this.SetCurrentMouseOverText("items_a19_aussen_tuer_hund", "mouseOverText02");
        }
        
        /// <summary>
        /// This sets only the sequence. The mode and mouse-over text stay at whatever an earlier
        /// state left, so after off the mode would remain none.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            this.SetInteractionSequence("items_a19_aussen_tuer_hund", "examine", "examineSequence02");
        }
        
        private void entry_talk_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_aussen_tuer_hund", "talk");
            this.SetInteractionSequence("items_a19_aussen_tuer_hund", "talk", "talkSequence01");
            this.SetCurrentMouseOverText("items_a19_aussen_tuer_hund", "mouseOverText01");
        }
        
        private void entry_ex1_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_aussen_tuer_hund", "examine");
            this.SetInteractionSequence("items_a19_aussen_tuer_hund", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("items_a19_aussen_tuer_hund", "mouseOverText02");
        }
        
        /// <summary>
        /// This adds the usedByItem01 slot without touching the mode. The conditioned text and the
        /// none sequence refer to that same key, which must stay in step with it.
        /// </summary>
        private void entry_State_1_action(object eventdata)
        {
            this.AddItemToInteractionList("items_a19_aussen_tuer_hund", "usedByItem01");
            this.SetUsedByInteractionSequence("items_a19_aussen_tuer_hund", "usedByItem01", "none");
            this.SetCurrentMouseOverTextConditioned("items_a19_aussen_tuer_hund", "usedByMo01_01", "usedByItem01");
        }
        
        /// <summary>
        /// Setting mode none stops interaction without removing the dog. transition_undefined13
        /// removes it from the scenes instead.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_aussen_tuer_hund", "none");
        }
        
        private void transition_undefined13_action(object eventdata)
        {
            this.RemoveFromScenes("items_a19_aussen_tuer_hund");
        }
        
        private void transition_undefined8_action(object eventdata)
        {
            // Plays the first used-by sequence. transition_undefined9 plays the second, _01 and
            // _02, on the same asset.
            this.PlaySequence("items_a19_aussen_tuer_hund", "usedBySequence01_01");
        }
        
        private void transition_undefined9_action(object eventdata)
        {
            this.PlaySequence("items_a19_aussen_tuer_hund", "usedBySequence01_02");
        }
        
        private void transition_undefined11_action(object eventdata)
        {
            // Sends two messages to the dog's own asset, in this order. transition_undefined12
            // sends the same pair.
            this.SendToAsset("items_a19_aussen_tuer_hund", "ball_used");
            this.SendToAsset("items_a19_aussen_tuer_hund", "treppe");
        }
        
        private void transition_undefined12_action(object eventdata)
        {
            this.SendToAsset("items_a19_aussen_tuer_hund", "ball_used");
            this.SendToAsset("items_a19_aussen_tuer_hund", "treppe");
        }
        
        private bool transition_undefined11_cond(object eventdata)
        {
            // The check is ordinal and case-sensitive against items_a19_seite_tennisball. A null
            // payload gives false, and a non-string payload throws InvalidCastException.
            return (((string)(eventdata)) == "items_a19_seite_tennisball");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // There are twelve action names. Any other name returns null, so a handler added
            // without a case here is never reached.
            switch (delegateName) {
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
                case "entry_ex4_action":
                    return new ActionDelegate(this.entry_ex4_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_talk_action":
                    return new ActionDelegate(this.entry_talk_action);
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_State_1_action":
                    return new ActionDelegate(this.entry_State_1_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_undefined13_action":
                    return new ActionDelegate(this.transition_undefined13_action);
                case "transition_undefined8_action":
                    return new ActionDelegate(this.transition_undefined8_action);
                case "transition_undefined9_action":
                    return new ActionDelegate(this.transition_undefined9_action);
                case "transition_undefined11_action":
                    return new ActionDelegate(this.transition_undefined11_action);
                case "transition_undefined12_action":
                    return new ActionDelegate(this.transition_undefined12_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // Only transition_undefined11 has a condition. Every other name yields null.
            switch (delegateName) {
                case "transition_undefined11_cond":
                    return new ConditionDelegate(this.transition_undefined11_cond);
            }
            return null;
        }
    }
}
