/*
 * Sets up characters_ermittler's initial talk settings, forwards a talk event to a configurable
 * asset and starts its dialog. The actions are exposed only by name through GetActionDelegate, and
 * unknown names return null. There are no condition delegates.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class characters_ermittler : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_State1_action(object eventdata)
        {
            // The mode is talk, but the sequence is registered for the examine interaction;
            // noTalk01 serves as the no-topic sequence.
            SetInteractionMode("characters_ermittler", "talk");
            SetInteractionSequence("characters_ermittler", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_ermittler", "mouseOverText01");
            SetNoTopicSequence("characters_ermittler", "noTalk01");
        }

        private void transition_transition_action(object eventdata)
        {
            // The target asset name comes from the dialoge parameter, so changing that parameter
            // redirects the event without any code change.
            SendToAsset(GetParam("characters_ermittler", "dialoge"), "talk");
        }

        private void transition_transition2_action(object eventdata)
        {
            StartDialog("characters_ermittler");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_State1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_State1_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                case "transition_transition2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition2_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
