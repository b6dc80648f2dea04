/*
 * Holds characters_ohi's interaction flags and two boolean properties that conditions in the
 * frachtraum sequences read. When rohr becomes true, the treppe and tuer conditions that test rohr
 * == false turn false. When fussfesseln_geloest becomes true, the messer take conditions switch.
 * No code shown sets either property back to false.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class characters_ohi : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_hocken_action(object eventdata)
        {
            // The flags hold 1 from here until exit_hocken_action resets them to 0; seq01 is
            // registered as the not-allowed sequence, the same one transition_transition2_action
            // plays.
            SetInteractionFlags("characters_ohi", 1);
            SetNotAllowedInteractionSequence("characters_ohi", "seq01");
        }

        private void exit_hocken_action(object eventdata)
        {
            SetInteractionFlags("characters_ohi", 0);
        }

        private void transition_transition2_action(object eventdata)
        {
            PlaySequence("characters_ohi", "seq01");
        }

        private void transition_transition4_action(object eventdata)
        {
            // After this runs, every rohr == false check in the treppe and tuer sequences returns
            // false.
            SetProperty("characters_ohi", "rohr", true);
        }

        private void transition_transition6_action(object eventdata)
        {
            // This is read by sequences_a06_frachtraum_versteck_messer_take_1 and _take_2, whose
            // conditions split on this value.
            SetProperty("characters_ohi", "fussfesseln_geloest", true);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_hocken_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_hocken_action);
                case "exit_hocken_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(exit_hocken_action);
                case "transition_transition2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition2_action);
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
