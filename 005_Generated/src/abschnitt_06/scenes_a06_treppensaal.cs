/*
 * Runs the transition actions of scenes_a06_treppensaal: it sends enter and leave events to the
 * scene asset itself, queues story sequences and starts a background sequence. One transition also
 * activates characters_wachmann. All actions are looked up by name through GetActionDelegate, and
 * there are no conditions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class scenes_a06_treppensaal : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void transition_transition13_action(object eventdata)
        {
            // The scene sends this event to its own asset name; transition_transition14_action
            // sends the matching leave event.
            SendToAsset("scenes_a06_treppensaal", "enter");
        }

        private void transition_transition14_action(object eventdata)
        {
            SendToAsset("scenes_a06_treppensaal", "leave");
        }

        private void transition_transition_action(object eventdata)
        {
            // seq03, seq02 and seq01 are queued by separate transitions, so the order in which
            // those transitions fire decides their playback order.
            EnqueueSequence("scenes_a06_treppensaal", "seq03");
        }

        private void transition_transition1_action(object eventdata)
        {
            // The sequence is queued before the guard is activated, and both happen in this single
            // transition.
            EnqueueSequence("scenes_a06_treppensaal", "seq02");
            SendToAsset("characters_wachmann", "activate");
        }

        private void transition_transition3_action(object eventdata)
        {
            EnqueueSequence("scenes_a06_treppensaal", "seq01");
        }

        private void transition_transition6_action(object eventdata)
        {
            // This is the only sequence started with PlaySequence instead of being queued, which
            // keeps it apart from the seq01 to seq03 queue.
            PlaySequence("scenes_a06_treppensaal", "bgseq01");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition13_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition13_action);
                case "transition_transition14_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition14_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition1_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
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
