/*
 * Provides one condition and no actions. The condition is true once
 * topics_ermittler_top_a07_ermittler_tatwaffe_art has been spoken at least once.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_tuer_frachtraum_ex_2: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// SpokenCount is compared as a float, so a count of 0 fails and a count of 1 or more
        /// passes.
        /// </summary>
        bool seqaction_5_cond(object eventdata)
        {
            return (GetProperty<float>("topics_ermittler_top_a07_ermittler_tatwaffe_art", "SpokenCount") >= 1.0f);
        }
        /// <summary>
        /// No action names are registered, so every lookup returns null.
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
                case "seqaction_5_cond":
                    return seqaction_5_cond;

            }
            return null;

        }
    }
}
}
