/*
 * Holds three actions on scenes_a07_vorderdeck and two opposite conditions on the "kaputt" flag of
 * items_a07_vorderdeck_wasserflasche. Two of the actions set the scene's "eggs" and "schlafen"
 * flags to true, and sequences_a07_vorderdeck_seq_a07_vorderdeck_wachmann_holt_wasser reads both
 * flags back. The third action sends "wasser_holen" to the scene.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_seq_a07_vorderdeck_essen_bringen: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Writes true, and no method in this document sets the flag back to false.
        /// </summary>
        void seqaction_23_action(object eventdata)
        {
            SetProperty("scenes_a07_vorderdeck", "eggs", true);
        }
        void seqaction_22_action(object eventdata)
        {
            SendToAsset("scenes_a07_vorderdeck", "wasser_holen", null);
        }
        void seqaction_43_action(object eventdata)
        {
            SetProperty("scenes_a07_vorderdeck", "schlafen", true);
        }
        /// <summary>
        /// This is the negation of seqaction_20_cond, so exactly one of the two holds for a given
        /// flag value.
        /// </summary>
        bool seqaction_16_cond(object eventdata)
        {
            return (!GetProperty<bool>("items_a07_vorderdeck_wasserflasche", "kaputt"));
        }
        bool seqaction_20_cond(object eventdata)
        {
            return (GetProperty<bool>("items_a07_vorderdeck_wasserflasche", "kaputt"));
        }
        /// <summary>
        /// The three action names resolve by exact match; other names give null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_23_action":
                    return seqaction_23_action;
                case "seqaction_22_action":
                    return seqaction_22_action;
                case "seqaction_43_action":
                    return seqaction_43_action;

            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_16_cond":
                    return seqaction_16_cond;
                case "seqaction_20_cond":
                    return seqaction_20_cond;

            }
            return null;

        }
    }
}
}
