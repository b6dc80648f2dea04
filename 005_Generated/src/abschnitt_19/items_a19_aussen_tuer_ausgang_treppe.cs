/*
 * Drives the logic of one leave exit. Its entry action makes the item a leave target that also
 * accepts a used item. One transition changes to scenes_a19_aussen_platz. Another sends
 * ball_treppe to items_a19_aussen_tuer_hund when the tennis-ball condition holds. The host reaches
 * every handler by string name through the two lookup methods.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_aussen_tuer_ausgang_treppe : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_aussen_tuer_ausgang_treppe", "leave");
            this.SetInteractionSequence("items_a19_aussen_tuer_ausgang_treppe", "leave", "leaveSequence01");
            this.SetCurrentMouseOverText("items_a19_aussen_tuer_ausgang_treppe", "mouseOverText01");
            // Registers usedByItem01. The next two calls refer to the same key, so renaming it
            // means changing all three calls together.
            this.AddItemToInteractionList("items_a19_aussen_tuer_ausgang_treppe", "usedByItem01");
            this.SetUsedByInteractionSequence("items_a19_aussen_tuer_ausgang_treppe", "usedByItem01", "none");
            this.SetCurrentMouseOverTextConditioned("items_a19_aussen_tuer_ausgang_treppe", "usedByMo01_01", "usedByItem01");
        }
        
        private void transition_undefined_action(object eventdata)
        {
            this.GoToScene("scenes_a19_aussen_platz");
        }
        
        private void transition_undefined1_action(object eventdata)
        {
            // The message goes to the dog item's asset, not to this one. The dog's class tests for
            // the same tennis-ball payload.
            this.SendToAsset("items_a19_aussen_tuer_hund", "ball_treppe");
        }
        
        private bool transition_undefined1_cond(object eventdata)
        {
            // This is true only for the exact string items_a19_seite_tennisball, because string ==
            // is ordinal and case-sensitive. A null payload gives false. A non-string payload
            // throws InvalidCastException at the cast.
            return (((string)(eventdata)) == "items_a19_seite_tennisball");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Each case string must match the name the host asks for. Any name not listed,
            // including null, falls through to the null return.
            switch (delegateName) {
                case "entry_door_action":
                    return new ActionDelegate(this.entry_door_action);
                case "transition_undefined_action":
                    return new ActionDelegate(this.transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(this.transition_undefined1_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "transition_undefined1_cond":
                    return new ConditionDelegate(this.transition_undefined1_cond);
            }
            return null;
        }
    }
}
