/*
 * Supplies the three mutually exclusive conditions of a sequence, looked up by name through
 * GetConditionDelegate; the sequence has no actions. Each condition compares the float property
 * fragen_butler of tasks_fragen_butler against 1 and, at 1 or above, also checks the bool Active
 * of topics_butler_top_a01_butler_heisst_er_wirklich_james.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class sequences__top_a01_butler_goodbye_tseq : LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            // With fragen_butler at 0.5 this holds and both other conditions fail.
            return GetProperty<float>("tasks_fragen_butler", "fragen_butler") < 1f;
        }

        private bool seqaction_4_cond(object eventdata)
        {
            // With fragen_butler at 2 and Active false, only this condition holds; && skips
            // reading Active whenever the float is below 1.
            return  ( GetProperty<float>("tasks_fragen_butler", "fragen_butler") >= 1f ) 
                 && ( ! GetProperty<bool>("topics_butler_top_a01_butler_heisst_er_wirklich_james", "Active") );
        }

        private bool seqaction_6_cond(object eventdata)
        {
            // This mirrors seqaction_4_cond on Active. A NaN float fails all three conditions.
            return  ( GetProperty<float>("tasks_fragen_butler", "fragen_butler") >= 1f ) 
                 && ( GetProperty<bool>("topics_butler_top_a01_butler_heisst_er_wirklich_james", "Active") );
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            string key = delegateName;
            // The string match is exact and case-sensitive. A null or unknown name falls through
            // to null.
            switch(key)
            {
                case "seqaction_0_cond":
                    return new ConditionDelegate(this.seqaction_0_cond);
                case "seqaction_4_cond":
                    return new ConditionDelegate(this.seqaction_4_cond);
                case "seqaction_6_cond":
                    return new ConditionDelegate(this.seqaction_6_cond);
            }
            return null;
        }
    }
}
