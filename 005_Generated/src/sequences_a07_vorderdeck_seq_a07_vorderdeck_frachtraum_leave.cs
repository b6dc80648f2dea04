/*
 * Sends "dialog" to characters_wachmann through one action the runtime looks up by name. No
 * conditions are offered.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_seq_a07_vorderdeck_frachtraum_leave: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_7_action(object eventdata)
        {
            SendToAsset("characters_wachmann", "dialog", null);
        }
        /// <summary>
        /// Only "seqaction_7_action" resolves; every other name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_action":
                    return seqaction_7_action;

            }
            return null;
        }
        /// <summary>
        /// The empty switch makes every condition lookup return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {

            }
            return null;

        }
    }
}
}
