/*
 * Provides a single action, "seqaction_5_action", which sends "dialog" to "characters_wachmann".
 * The condition switch has only a default case, so it returns null for any name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_wachmann_talk_mit_2 : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// Makes one SendToAsset call and does not read the parameter.
        /// </summary>
        private void seqaction_5_action(object eventdata)
        {
            SendToAsset("characters_wachmann", "dialog");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// Only "seqaction_5_action" is mapped here, and every other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action":
                    return new ActionDelegate(seqaction_5_action);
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
