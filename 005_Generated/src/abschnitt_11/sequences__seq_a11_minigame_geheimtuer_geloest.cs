/*
 * Maps the one action name "seqaction_4_action" to a method that calls StopMinigame. Every other
 * action name, and every condition name, resolves to null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences__seq_a11_minigame_geheimtuer_geloest : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// eventdata is ignored, and the inherited StopMinigame call is the only effect.
        /// </summary>
        private void seqaction_4_action(object eventdata)
        {
            StopMinigame();
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// Each lookup builds a new delegate, and the switch matches names exactly and
        /// case-sensitively.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_action":
                    return new ActionDelegate(seqaction_4_action);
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
