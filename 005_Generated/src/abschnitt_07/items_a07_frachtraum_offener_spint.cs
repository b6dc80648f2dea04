/*
 * Handles an asset with unexamined, use1 and off states and two transitions. Unexamined sets
 * examine mode with examineSequence01 and mouseOverText01. Use1 sets use mode with useSequence01
 * and mouseOverText02, and off sets the mode to none. One transition sets examined to true. The
 * other sends kill to the two assets items_a07_frachtraum_geschlossener_spint_01 and
 * items_a07_frachtraum_geschlossener_spint_02, which links this class to both of those classes.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_offener_spint : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_offener_spint", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_offener_spint", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_offener_spint", "mouseOverText01");
        }
        
        private void entry_use1_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_offener_spint", "use");
            base.SetInteractionSequence("items_a07_frachtraum_offener_spint", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_offener_spint", "mouseOverText02");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_offener_spint", "none");
        }
        
        private void transition_transition_action(object eventdata)
        {
            // Records the boolean true under examined. This class never clears it.
            base.SetProperty("items_a07_frachtraum_offener_spint", "examined", true);
        }
        
        private void transition_transition1_action(object eventdata)
        {
            // The targets are addressed by the asset names those two classes pass to their own
            // calls, so renaming either asset needs this string changed too. The payload is null.
            base.SendToAsset("items_a07_frachtraum_geschlossener_spint_01", "kill", null);
            base.SendToAsset("items_a07_frachtraum_geschlossener_spint_02", "kill", null);
        }
        
        /// <summary>
        /// Five exact, case-sensitive names are recognised. Anything else returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_unexamined_action"))
            {
                return new ActionDelegate(this.entry_unexamined_action);
            }
            if ((delegateName == "entry_use1_action"))
            {
                return new ActionDelegate(this.entry_use1_action);
            }
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
            }
            if ((delegateName == "transition_transition_action"))
            {
                return new ActionDelegate(this.transition_transition_action);
            }
            if ((delegateName == "transition_transition1_action"))
            {
                return new ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
