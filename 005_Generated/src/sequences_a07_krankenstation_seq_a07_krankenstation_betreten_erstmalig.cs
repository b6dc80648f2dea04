/*
 * Sends "dialog" to characters_arzt through one action that the LogicBase runtime finds by name.
 * The class defines no conditions.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_krankenstation_seq_a07_krankenstation_betreten_erstmalig: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_10_action(object eventdata)
        {
            SendToAsset("characters_arzt", "dialog", null);
        }
        /// <summary>
        /// Only "seqaction_10_action" resolves. Any other name returns null, and so does null,
        /// because a C# string switch matches no case label on null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_10_action":
                    return seqaction_10_action;

            }
            return null;
        }
        /// <summary>
        /// The switch is empty, so every lookup returns null.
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
