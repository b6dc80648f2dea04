/*
 * Changes the scene to scenes_a07_treppensaal, the same target as the nebendeck start sequence,
 * through a single named action.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_treppe_leave_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_4_action(object eventdata)
        {
            GoToScene("scenes_a07_treppensaal");
        }
        /// <summary>
        /// Names other than "seqaction_4_action" fall through to null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_action":
                    return seqaction_4_action;

            }
            return null;
        }
        /// <summary>
        /// No condition names exist, so this returns null for every input.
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
