/*
 * Uses the same pair of "zwille" conditions on characters_ohi as the ex_2 sequence. Its one
 * action, however, only activates items_a07_unterdeck_steinchen and sends no "kill" to the
 * zimmerpflanze.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_zimmerpflanze_take_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_6_action(object eventdata)
        {
            SendToAsset("items_a07_unterdeck_steinchen", "activate", null);
        }
        /// <summary>
        /// This is the negation of seqaction_7_cond: when the flag is false, this returns true and
        /// the other returns false.
        /// </summary>
        bool seqaction_2_cond(object eventdata)
        {
            return (!GetProperty<bool>("characters_ohi", "zwille"));
        }
        bool seqaction_7_cond(object eventdata)
        {
            return (GetProperty<bool>("characters_ohi", "zwille"));
        }
        /// <summary>
        /// Only "seqaction_6_action" resolves; other names return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_6_action":
                    return seqaction_6_action;

            }
            return null;
        }
        /// <summary>
        /// Exact matches on the two condition names; anything else yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond":
                    return seqaction_2_cond;
                case "seqaction_7_cond":
                    return seqaction_7_cond;

            }
            return null;

        }
    }
}
}
