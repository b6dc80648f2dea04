/*
 * Sends an "activate" message with no payload to items_a07_krankenstation_tonband. That one action
 * reaches the LogicBase runtime only through a lookup by name, and the class offers no conditions.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_krankenstation_schublade_use_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_9_action(object eventdata)
        {
            SendToAsset("items_a07_krankenstation_tonband", "activate", null);
        }
        /// <summary>
        /// Resolves a name by exact, case-sensitive match. Any other string, or null, falls through
        /// to null, so renaming the method means changing its case label too.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_9_action":
                    return seqaction_9_action;

            }
            return null;
        }
        /// <summary>
        /// No condition names are registered here, so every call returns null.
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
