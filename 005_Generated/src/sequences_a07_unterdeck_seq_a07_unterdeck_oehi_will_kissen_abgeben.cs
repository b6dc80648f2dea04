/*
 * Sends "enter_kissen" to scenes_a07_kabine_ermittler and then changes to that same scene, all
 * within one action looked up by name.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_unterdeck_seq_a07_unterdeck_oehi_will_kissen_abgeben: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_6_action(object eventdata)
        {
            // The message goes out before GoToScene, the opposite order from the essensbehaelter
            // sequence, which changes the scene first.
            SendToAsset("scenes_a07_kabine_ermittler", "enter_kissen", null);
            GoToScene("scenes_a07_kabine_ermittler");
        }
        /// <summary>
        /// Only "seqaction_6_action" resolves; other names yield null.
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
        /// Empty switch: no conditions, always null.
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
