/*
 * Sets up characters_unbekannter's initial talk settings, forwards a talk event to the asset named
 * by its dialoge parameter and starts its dialog. The methods are reached by name through
 * GetActionDelegate, and any other name gives null. There are no conditions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class characters_unbekannter : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_State1_action(object eventdata)
        {
            // The mode is talk while the examine interaction gets examineSequence01; the same four
            // calls appear in the ermittler entry.
            SetInteractionMode("characters_unbekannter", "talk");
            SetInteractionSequence("characters_unbekannter", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_unbekannter", "mouseOverText01");
            SetNoTopicSequence("characters_unbekannter", "noTalk01");
        }

        private void transition_transition_action(object eventdata)
        {
            // The receiver's asset name is resolved from the dialoge parameter each time this
            // runs.
            SendToAsset(GetParam("characters_unbekannter", "dialoge"), "talk");
        }

        private void transition_transition2_action(object eventdata)
        {
            StartDialog("characters_unbekannter");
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
