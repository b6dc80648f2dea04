/*
 * Supplies two complementary branch conditions keyed on the previous dialog topic, and no actions.
 * One branch applies when the previous topic was "topics_butler_top_a11_butler_mord_an_baronin",
 * the other applies for any other value.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_butler_top_a11_butler_diebstahl_des_auges_tseq : LogicBase
    {
        #region Sequence Actions
        #endregion

        #region Branch Conditions
        /// <summary>
        /// The result of GetPreviousTopic is cast to string and compared by value. A null result
        /// counts as different, so it makes this condition true and seqaction_2_cond false.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return (string)GetPreviousTopic() != ("topics_butler_top_a11_butler_mord_an_baronin");
        }
        
        /// <summary>
        /// Exact, case-sensitive match on the full topic id. Any other spelling falls to
        /// seqaction_0_cond.
        /// </summary>
        private bool seqaction_2_cond(object eventdata)
        {
            return (string)GetPreviousTopic() == ("topics_butler_top_a11_butler_mord_an_baronin");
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
