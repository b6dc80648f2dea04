/*
 * Changes the scene to scenes_a07_kabine_baronin through one action that the runtime resolves by
 * name. No conditions are offered.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_treppensaal_tuer_kabine_baronin_use_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_6_action(object eventdata)
        {
            GoToScene("scenes_a07_kabine_baronin");
        }
        /// <summary>
        /// Only the exact name "seqaction_6_action" resolves; all others, and null, return null.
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
        /// The empty switch returns null for every name.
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
