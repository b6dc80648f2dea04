/*
 * Provides one condition and no actions. The condition tests whether
 * topics_ermittler_top_a07_ermittler_notiz has been spoken at least once.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_seq_a07_unterdeck_ermittler_verlaesst_kabine: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// SpokenCount is read as a float. A count of 0 gives false, and 1 or more gives true.
        /// </summary>
        bool seqaction_4_cond(object eventdata)
        {
            return (GetProperty<float>("topics_ermittler_top_a07_ermittler_notiz", "SpokenCount") >= 1.0f);
        }
        /// <summary>
        /// Nothing is registered, so every action lookup returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {

            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_cond":
                    return seqaction_4_cond;

            }
            return null;

        }
    }
}
}
