/*
 * Backs a dialogue sequence with two actions and two conditions, which the sequence finds by name.
 * Both actions send plus_koffercount to the characters_junge_frau asset with no payload. Both
 * conditions read koffer_count from that same asset as a float: one tests for zero, the other for
 * a positive value. GetActionDelegate and GetConditionDelegate turn a name into a delegate bound
 * to this instance, and return null for any name they do not list.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class sequences_frau_top_a05_frau_name_tseq : LogicBase
        {
        // GenericAction
        private void seqaction_13_action(object eventdata)
            {
            SendToAsset("characters_junge_frau", "plus_koffercount",null);
            }

        // GenericAction
        private void seqaction_14_action(object eventdata)
            {
            SendToAsset("characters_junge_frau", "plus_koffercount",null);
            }

        private bool seqaction_5_cond(object eventdata)
            {
            // The comparison with 0 is exact: a count of 0 gives true, while 1 or 0.5 give false.
            // A negative count passes neither this test nor seqaction_10_cond.
            return GetProperty<float>("characters_junge_frau", "koffer_count") == 0;
            }

        private bool seqaction_10_cond(object eventdata)
            {
            return GetProperty<float>("characters_junge_frau", "koffer_count") > 0;
            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "seqaction_13_action":
                    return new ActionDelegate(this.seqaction_13_action);
                case "seqaction_14_action":
                    return new ActionDelegate(this.seqaction_14_action);
                }
            return null;
            }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "seqaction_5_cond":
                    return new ConditionDelegate(this.seqaction_5_cond);
                case "seqaction_10_cond":
                    return new ConditionDelegate(this.seqaction_10_cond);
                }
            return null;
            }

        }
    }
