/*
 * Supplies two opposite conditions over the "untersucht" flags of
 * items_a07_kabine_ermittler_alarmmelder and items_a07_kabine_baronin_alarmmelder, and it has no
 * actions.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_alarmmelder_ex_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// True only while neither flag is set. With both false it returns true; with either one
        /// true it returns false.
        /// </summary>
        bool seqaction_2_cond(object eventdata)
        {
            return (!GetProperty<bool>("items_a07_kabine_ermittler_alarmmelder", "untersucht") && !GetProperty<bool>("items_a07_kabine_baronin_alarmmelder", "untersucht"));
        }
        /// <summary>
        /// This is the De Morgan negation of seqaction_2_cond: it is true once at least one flag is
        /// set, so exactly one of the pair holds.
        /// </summary>
        bool seqaction_4_cond(object eventdata)
        {
            return (GetProperty<bool>("items_a07_kabine_ermittler_alarmmelder", "untersucht") || GetProperty<bool>("items_a07_kabine_baronin_alarmmelder", "untersucht"));
        }
        /// <summary>
        /// No action names are registered, so this always returns null.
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
                case "seqaction_2_cond":
                    return seqaction_2_cond;
                case "seqaction_4_cond":
                    return seqaction_4_cond;

            }
            return null;

        }
    }
}
}
