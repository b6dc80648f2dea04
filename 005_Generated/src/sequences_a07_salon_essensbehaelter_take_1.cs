/*
 * Moves to scenes_a07_vorderdeck and then sends that scene "essen_bringen". This is the scene
 * whose state "essen_bringen" is tested by
 * sequences_a07_vorderdeck_wasserflasche_used_mit_zwille_2.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_salon_essensbehaelter_take_1: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_10_action(object eventdata)
        {
            GoToScene("scenes_a07_vorderdeck");
            // The message is sent only after GoToScene has returned, which reverses the order used
            // in the kissen sequence.
            SendToAsset("scenes_a07_vorderdeck", "essen_bringen", null);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_10_action":
                    return seqaction_10_action;

            }
            return null;
        }
        /// <summary>
        /// No conditions are registered; every lookup returns null.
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
