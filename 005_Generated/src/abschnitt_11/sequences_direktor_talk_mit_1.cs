/*
 * Has one action that sends the message "dialog" to the asset "characters_direktor", reachable as
 * "seqaction_12_action". No conditions exist, so GetConditionDelegate returns null for any name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_direktor_talk_mit_1 : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// eventdata is not used, and the single SendToAsset call is the whole effect.
        /// </summary>
        private void seqaction_12_action(object eventdata)
        {
            SendToAsset("characters_direktor", "dialog");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// Only the exact name "seqaction_12_action" yields a delegate.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_12_action":
                    return new ActionDelegate(seqaction_12_action);
				default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				default:
                    return null;
            }
        }
        #endregion
    }
}
