/*
 * Sets up characters_kapitaen's initial talk settings, forwards a talk event and starts its
 * dialog, with each action reachable by name through GetActionDelegate. There are no condition
 * delegates, so every condition lookup returns null.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class characters_kapitaen : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_State1_action(object eventdata)
        {
            SetInteractionMode("characters_kapitaen", "talk");
            SetInteractionSequence("characters_kapitaen", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_kapitaen", "mouseOverText01");
            SetNoTopicSequence("characters_kapitaen", "noTalk01");
            // Of the characters in this document, only the kapitaen also sets a default dialog
            // group; ermittler and unbekannter otherwise run the same four calls.
            SetDefaultDialogGroup("characters_kapitaen", "default");
        }

        private void transition_transition_action(object eventdata)
        {
            // The receiver is whatever asset the dialoge parameter names, not a fixed asset.
            SendToAsset(GetParam("characters_kapitaen", "dialoge"), "talk");
        }

        private void transition_transition2_action(object eventdata)
        {
            StartDialog("characters_kapitaen");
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
