/*
 * Changes the scene to scenes_a07_krankenstation, like the tuer leave_1 sequence, through one
 * action exposed by name.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_krankenstation_tuer_leave_4: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_6_action(object eventdata)
        {
            GoToScene("scenes_a07_krankenstation");
        }
        /// <summary>
        /// Only "seqaction_6_action" resolves; every other name returns null.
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
        /// No conditions are registered, so every call returns null.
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
