/*
 * Checks whether scenes_a07_vorderdeck is in state "start" or "essen_bringen", and holds one
 * action that sends "flasche" and then "wasser_holen" to that scene. The essensbehaelter take
 * sequence sends an "essen_bringen" message to the same scene.
 */
using System;
namespace Generated
{
namespace abschnitt_07
{
    [Serializable]

    public class sequences_a07_vorderdeck_wasserflasche_used_mit_zwille_2: GalsaNia.CSharpDataBinding.LogicBase
    {
        void seqaction_26_action(object eventdata)
        {
            SendToAsset("scenes_a07_vorderdeck", "flasche", null);
            SendToAsset("scenes_a07_vorderdeck", "wasser_holen", null);
        }
        /// <summary>
        /// This tests a single state, so it and seqaction_24_cond are not negations. With the scene
        /// in any other state, both return false.
        /// </summary>
        bool seqaction_22_cond(object eventdata)
        {
            return (AssetInState("scenes_a07_vorderdeck", "start"));
        }
        bool seqaction_24_cond(object eventdata)
        {
            return (AssetInState("scenes_a07_vorderdeck", "essen_bringen"));
        }
        /// <summary>
        /// Only "seqaction_26_action" resolves; other names give null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_26_action":
                    return seqaction_26_action;

            }
            return null;
        }
        /// <summary>
        /// The two state checks are handed out by exact name; unknown names return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_22_cond":
                    return seqaction_22_cond;
                case "seqaction_24_cond":
                    return seqaction_24_cond;

            }
            return null;

        }
    }
}
}
