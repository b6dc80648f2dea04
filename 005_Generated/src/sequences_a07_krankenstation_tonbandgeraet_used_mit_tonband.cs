/*
 * Sends "kill" to items_a07_krankenstation_tonband through one action looked up by name. The
 * schublade use sequence sends "activate" to the same asset.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_krankenstation_tonbandgeraet_used_mit_tonband: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_16_action(object eventdata)
        {
            SendToAsset("items_a07_krankenstation_tonband", "kill", null);
        }
        /// <summary>
        /// An exact, case-sensitive match on "seqaction_16_action" returns the action; any other
        /// name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_16_action":
                    return seqaction_16_action;

            }
            return null;
        }
        /// <summary>
        /// No conditions exist, so this always returns null.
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
