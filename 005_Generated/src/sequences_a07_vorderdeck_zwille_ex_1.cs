/*
 * Provides one condition and no actions. The condition reads "inventory" as a boolean property of
 * items_a07_unterdeck_steinchen, the item that the zimmerpflanze sequences send "activate".
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_zwille_ex_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        bool seqaction_3_cond(object eventdata)
        {
            return (GetProperty<bool>("items_a07_unterdeck_steinchen", "inventory"));
        }
        /// <summary>
        /// No actions are registered, so every lookup returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {

            }
            return null;
        }
        /// <summary>
        /// Only "seqaction_3_cond" resolves; other names return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_cond":
                    return seqaction_3_cond;

            }
            return null;

        }
    }
}
}
