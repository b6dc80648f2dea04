/*
 * Splits a sequence into two branches on whether GetPreviousTopic equals the literal text "none".
 * No actions are mapped, so GetActionDelegate returns null for every name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_butler_top_a11_butler_explosion_im_zug_tseq : LogicBase
    {
        #region Sequence Actions
        #endregion

        #region Branch Conditions
        /// <summary>
        /// For any string, exactly one condition of the pair holds: "none" gives true here and
        /// false in seqaction_2_cond, and "x" gives the reverse. A non-string result would throw at
        /// the cast.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return (string)GetPreviousTopic() == ("none");
        }
        
        /// <summary>
        /// Null also counts as not equal to "none" and makes this condition true.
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
