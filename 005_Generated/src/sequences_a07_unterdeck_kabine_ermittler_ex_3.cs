/*
 * Offers the same two state checks on items_a07_frachtraum_draht as the ex_2 sequence, under
 * different numbers, and one action that sends "play" to tasks_minigame_schlossknacken_ermittler.
 * Names resolve through the lookup methods.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_kabine_ermittler_ex_3: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_9_action(object eventdata)
        {
            SendToAsset("tasks_minigame_schlossknacken_ermittler", "play", null);
        }
        /// <summary>
        /// True only for state "inactive". Because seqaction_4_cond checks a different single
        /// state, both conditions are false whenever the wire is in neither state.
        /// </summary>
        bool seqaction_2_cond(object eventdata)
        {
            return (AssetInState("items_a07_frachtraum_draht", "inactive"));
        }
        bool seqaction_4_cond(object eventdata)
        {
            return (AssetInState("items_a07_frachtraum_draht", "inventory"));
        }
        /// <summary>
        /// Only "seqaction_9_action" maps to a method; other names return null.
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
        /// Exact, case-sensitive matches on the two condition names; anything else returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond":
                    return seqaction_2_cond;
                case "seqaction_4_cond":
                    return seqaction_4_cond;

            }
            return null;

        }
    }
}
}
