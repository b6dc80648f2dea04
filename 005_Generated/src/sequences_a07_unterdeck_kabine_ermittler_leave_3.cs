/*
 * Changes the scene to scenes_a07_kabine_ermittler, the same target as leave_1, through a single
 * action the runtime fetches by name.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_kabine_ermittler_leave_3: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_3_action(object eventdata)
        {
            GoToScene("scenes_a07_kabine_ermittler");
        }
        /// <summary>
        /// Only the exact name "seqaction_3_action" resolves; others give null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_action":
                    return seqaction_3_action;

            }
            return null;
        }
        /// <summary>
        /// There are no conditions, so this always returns null.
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
