/*
 * Changes the scene to scenes_a07_treppensaal through a single named action. The runtime gets it
 * from GetActionDelegate and finds no conditions.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_nebendeck_seq_abschnitt_start: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_5_action(object eventdata)
        {
            GoToScene("scenes_a07_treppensaal");
        }
        /// <summary>
        /// Names other than "seqaction_5_action" fall through to null.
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
        /// The empty switch makes every condition lookup return null.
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
