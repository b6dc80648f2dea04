/*
 * Holds the pieces of a use of the salon eiskuebel: two pairs of conditions and two actions, each
 * handed out by name through the lookup methods. The first pair tests whether
 * items_a07_kabine_baronin_vase is in state "take1". The second pair reads how often
 * topics_kapitaen_top_a07_kapitaen_champagner_glas has been spoken. The class itself does not link
 * any condition to an action; that pairing is made by the caller that asks for the names.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_salon_eiskuebel_use_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_22_action(object eventdata)
        {
            SendToAsset("items_a07_salon_eiswuerfelzange", "activate", null);
        }
        /// <summary>
        /// Both messages go to characters_kapitaen, "dialog" first and then "kuebel".
        /// </summary>
        void seqaction_21_action(object eventdata)
        {
            SendToAsset("characters_kapitaen", "dialog", null);
            SendToAsset("characters_kapitaen", "kuebel", null);
        }
        /// <summary>
        /// This is the exact negation of seqaction_5_cond, so for any one vase state exactly one of
        /// the two returns true.
        /// </summary>
        bool seqaction_3_cond(object eventdata)
        {
            return (AssetInState("items_a07_kabine_baronin_vase", "take1"));
        }
        bool seqaction_5_cond(object eventdata)
        {
            return (!AssetInState("items_a07_kabine_baronin_vase", "take1"));
        }
        /// <summary>
        /// SpokenCount is read as a float, and a count of 1 or 3 passes here. seqaction_17_cond
        /// needs exactly 0.0f, so a value such as 0.5 or -1 would pass neither condition.
        /// </summary>
        bool seqaction_15_cond(object eventdata)
        {
            return (GetProperty<float>("topics_kapitaen_top_a07_kapitaen_champagner_glas", "SpokenCount") >= 1.0f);
        }
        bool seqaction_17_cond(object eventdata)
        {
            return (GetProperty<float>("topics_kapitaen_top_a07_kapitaen_champagner_glas", "SpokenCount") == 0.0f);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_22_action":
                    return seqaction_22_action;
                case "seqaction_21_action":
                    return seqaction_21_action;

            }
            return null;
        }
        /// <summary>
        /// Four names resolve to the four conditions; any other name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_cond":
                    return seqaction_3_cond;
                case "seqaction_5_cond":
                    return seqaction_5_cond;
                case "seqaction_15_cond":
                    return seqaction_15_cond;
                case "seqaction_17_cond":
                    return seqaction_17_cond;

            }
            return null;

        }
    }
}
}
