/*
 * Two conditions split a sequence on whether the previous topic is the literal "none". No actions
 * are defined, so GetActionDelegate returns null for any name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_direktor_top_a11_direktor_verabschieden_tseq : LogicBase
    {
        #region Sequence Actions
        #endregion

        #region Branch Conditions
        /// <summary>
        /// The string result of GetPreviousTopic is compared by value. "none" makes this true and
        /// seqaction_2_cond false, and any other value, null included, does the reverse.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return (string)GetPreviousTopic() == ("none");
        }
        
        /// <summary>
        /// The exact negation of seqaction_0_cond, so one of the two always holds whenever the cast
        /// succeeds.
        /// </summary>
        private bool seqaction_2_cond(object eventdata)
        {
            return (string)GetPreviousTopic() != ("none");
        }
        #endregion

        #region Delegate Mapping
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return new ConditionDelegate(seqaction_0_cond);
				case "seqaction_2_cond":
                    return new ConditionDelegate(seqaction_2_cond);
				default:
                    return null;
            }
        }
        #endregion
    }
}
