/*
 * Supplies one action, "seqaction_6_action", that sends "dialog" to "characters_direktor". The
 * condition lookup has only a default case, so it returns null for any name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_direktor_talk_mit_2 : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// Ignores eventdata and makes one SendToAsset call.
        /// </summary>
        private void seqaction_6_action(object eventdata)
        {
            SendToAsset("characters_direktor", "dialog");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// Any name other than "seqaction_6_action" gets null here.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_6_action":
                    return new ActionDelegate(seqaction_6_action);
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
