/*
 * Changes the scene to scenes_a07_kabine_ermittler through one named action. The leave_3 sequence
 * reaches the same scene under a different action number.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_kabine_ermittler_leave_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_5_action(object eventdata)
        {
            GoToScene("scenes_a07_kabine_ermittler");
        }
        /// <summary>
        /// Only "seqaction_5_action" resolves; other names and null yield null.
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
        /// The switch has no cases, so every lookup returns null.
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
