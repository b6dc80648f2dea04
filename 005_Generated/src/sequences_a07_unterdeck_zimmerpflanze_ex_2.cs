/*
 * Offers two opposite conditions on the "zwille" flag of characters_ohi and one action that
 * activates items_a07_unterdeck_steinchen and kills items_a07_unterdeck_zimmerpflanze. Names
 * resolve through the lookups. The spiel_gewonnen sequence sends a "zwille" message to the same
 * character.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_zimmerpflanze_ex_2: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// The two messages go out in this order: the steinchen is activated before the
        /// zimmerpflanze receives "kill".
        /// </summary>
        void seqaction_13_action(object eventdata)
        {
            SendToAsset("items_a07_unterdeck_steinchen", "activate", null);
            SendToAsset("items_a07_unterdeck_zimmerpflanze", "kill", null);
        }
        /// <summary>
        /// This is the exact negation of seqaction_7_cond, so exactly one of the pair holds for any
        /// value of the flag.
        /// </summary>
        bool seqaction_2_cond(object eventdata)
        {
            return (!GetProperty<bool>("characters_ohi", "zwille"));
        }
        bool seqaction_7_cond(object eventdata)
        {
            return (GetProperty<bool>("characters_ohi", "zwille"));
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_13_action":
                    return seqaction_13_action;

            }
            return null;
        }
        /// <summary>
        /// The two condition names map to their methods; unknown names give null.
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
