/*
 * Supplies only two branch conditions, which test whether the previous topic reported by
 * GetPreviousTopic is the string "none". The action lookup has no cases and returns null for any
 * name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_butler_top_a11_butler_mord_an_baronin_tseq : LogicBase
    {
        #region Sequence Actions
        #endregion

        #region Branch Conditions
        /// <summary>
        /// The comparison is by value and case-sensitive, so "None" does not match and selects
        /// seqaction_2_cond instead.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return (string)GetPreviousTopic() == ("none");
        }
        
        /// <summary>
        /// The negation of seqaction_0_cond, so exactly one of the two is true, including when the
        /// previous topic is null.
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
