/*
 * Runs one action that sends three messages in order. It activates items_a07_vorderdeck_zwille,
 * kills topics_junge_top_a07_junge_spiel, and sends "zwille" to characters_ohi, the character
 * whose "zwille" flag the zimmerpflanze sequences test.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_gewonnen: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_14_action(object eventdata)
        {
            SendToAsset("items_a07_vorderdeck_zwille", "activate", null);
            SendToAsset("topics_junge_top_a07_junge_spiel", "kill", null);
            SendToAsset("characters_ohi", "zwille", null);
        }
        /// <summary>
        /// Only "seqaction_14_action" maps to a method; other names yield null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_14_action":
                    return seqaction_14_action;

            }
            return null;
        }
        /// <summary>
        /// No conditions are registered, so this always returns null.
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
