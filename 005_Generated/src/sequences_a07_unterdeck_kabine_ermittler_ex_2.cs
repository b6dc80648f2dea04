/*
 * Checks whether items_a07_frachtraum_draht is in state "inactive" or "inventory", and through one
 * action sends "play" to tasks_minigame_schlossknacken_ermittler. Every method is reached by name
 * through the two lookups.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_kabine_ermittler_ex_2: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_11_action(object eventdata)
        {
            SendToAsset("tasks_minigame_schlossknacken_ermittler", "play", null);
        }
        /// <summary>
        /// AssetInState tests one named state, so this and seqaction_7_cond are not negations of
        /// each other. If the wire is in any third state, neither returns true.
        /// </summary>
        bool seqaction_4_cond(object eventdata)
        {
            return (AssetInState("items_a07_frachtraum_draht", "inactive"));
        }
        bool seqaction_7_cond(object eventdata)
        {
            return (AssetInState("items_a07_frachtraum_draht", "inventory"));
        }
        /// <summary>
        /// Only "seqaction_11_action" resolves; any other name gives null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_11_action":
                    return seqaction_11_action;

            }
            return null;
        }
        /// <summary>
        /// The two state checks are handed out by exact name; unknown names give null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_cond":
                    return seqaction_4_cond;
                case "seqaction_7_cond":
                    return seqaction_7_cond;

            }
            return null;

        }
    }
}
}
