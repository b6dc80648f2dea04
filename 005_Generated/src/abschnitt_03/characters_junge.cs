/*
 * Supplies the behaviour hooks for the characters_junge object: two entry actions that choose a
 * visual state, and three transition actions that open or close dialog. GetActionDelegate hands
 * these private methods out by their exact name string, so the names in the switch must match what
 * the caller asks for. There are no conditions here.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class characters_junge : LogicBase
    {
        private void entry_wand_action(object eventdata) {
            SetVisualState("characters_junge", "anWand");
            // Only the wand entry sets a default dialog group. Entering tisch changes the visual
            // state and does not touch the dialog group.
            SetDefaultDialogGroup("characters_junge", "wand");
        }
        
        private void entry_tisch_action(object eventdata) {
            SetVisualState("characters_junge", "unterTisch");
        }
        
        private void transition_transition3_action(object eventdata) {
            StartDialog("characters_junge");
        }
        
        private void transition_transition6_action(object eventdata) {
            StartDialog("characters_junge");
            // Differs from transition3 only in that it also sets gesprochen to true after starting
            // the dialog.
            SetProperty("characters_junge", "gesprochen", true);
        }
        
        private void transition_transition7_action(object eventdata) {
            ExitDialog();
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "entry_wand_action":
                  return entry_wand_action;
                case "entry_tisch_action":
                  return entry_tisch_action;
                case "transition_transition3_action":
                  return transition_transition3_action;
                case "transition_transition6_action":
                  return transition_transition6_action;
                case "transition_transition7_action":
                  return transition_transition7_action;
                default:
                  // Any name that is not listed, including one with a small spelling difference,
                  // yields null rather than an exception.
                  return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
