/*
 * Offers two conditions that read the "eggs" and "schlafen" flags of scenes_a07_vorderdeck, and
 * one action that changes the scene to scenes_a07_frachtraum. Both flags are written true by the
 * essen_bringen sequence.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_seq_a07_vorderdeck_wachmann_holt_wasser: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_11_action(object eventdata)
        {
            GoToScene("scenes_a07_frachtraum");
        }
        /// <summary>
        /// This reads the flag set by seqaction_23_action of the essen_bringen sequence. It is not
        /// the negation of seqaction_2_cond, so both conditions can be true at once.
        /// </summary>
        bool seqaction_0_cond(object eventdata)
        {
            return (GetProperty<bool>("scenes_a07_vorderdeck", "eggs"));
        }
        bool seqaction_2_cond(object eventdata)
        {
            return (GetProperty<bool>("scenes_a07_vorderdeck", "schlafen"));
        }
        /// <summary>
        /// Only "seqaction_11_action" resolves; other names return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_11_action":
                    return seqaction_11_action;

            }
            return null;
        }
        /// <summary>
        /// The two condition names map by exact match; anything else yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return seqaction_0_cond;
                case "seqaction_2_cond":
                    return seqaction_2_cond;

            }
            return null;

        }
    }
}
}
