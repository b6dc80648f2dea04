/*
 * Runs the transition actions of scenes_a06_vorderdeck: enter and leave events sent to the scene
 * asset itself, three queued sequences and a dialog event sent to characters_ermittler. The names
 * that GetActionDelegate accepts are the only way to reach these actions, and there are no
 * conditions. sequences_a06_frachtraum_ausgangstuer_leave_1 is what switches to this scene.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class scenes_a06_vorderdeck : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void transition_transition7_action(object eventdata)
        {
            // This is sent to the scene's own asset; transition_transition8_action sends the
            // paired leave event.
            SendToAsset("scenes_a06_vorderdeck", "enter");
        }

        private void transition_transition8_action(object eventdata)
        {
            SendToAsset("scenes_a06_vorderdeck", "leave");
        }

        private void transition_transition_action(object eventdata)
        {
            // seq01, seq02 and seq03 are each queued by their own transition, so the order in
            // which those transitions fire sets their playback order.
            EnqueueSequence("scenes_a06_vorderdeck", "seq01");
        }

        private void transition_transition3_action(object eventdata)
        {
            // The event is named dialog and not talk, the name that the characters' own
            // transitions forward.
            SendToAsset("characters_ermittler", "dialog");
        }

        private void transition_transition4_action(object eventdata)
        {
            EnqueueSequence("scenes_a06_vorderdeck", "seq02");
        }

        private void transition_transition6_action(object eventdata)
        {
            EnqueueSequence("scenes_a06_vorderdeck", "seq03");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition7_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition7_action);
                case "transition_transition8_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition8_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
                case "transition_transition4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition4_action);
                case "transition_transition6_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition6_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
