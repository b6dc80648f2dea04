/*
 * Sends "spiel_start" and then "dialog" to characters_junge within one action. The plain
 * spiel_verloren sequence sends only the "dialog" message.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_verloren_erstmalig: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_5_action(object eventdata)
        {
            SendToAsset("characters_junge", "spiel_start", null);
            SendToAsset("characters_junge", "dialog", null);
        }
        /// <summary>
        /// Only "seqaction_5_action" resolves; any other name, or null, gives null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action":
                    return seqaction_5_action;

            }
            return null;
        }
        /// <summary>
        /// No conditions exist, so this returns null.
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
