/*
 * Sends "dialog" to characters_junge through one named action. Unlike the erstmalig variant, it
 * sends no "spiel_start" first.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_verloren: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_5_action(object eventdata)
        {
            SendToAsset("characters_junge", "dialog", null);
        }
        /// <summary>
        /// Only "seqaction_5_action" resolves; unknown names give null.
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
        /// The switch is empty, so every call returns null.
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
