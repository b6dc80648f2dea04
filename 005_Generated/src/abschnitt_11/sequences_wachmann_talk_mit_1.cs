/*
 * Has one action that sends "dialog" to the asset "characters_wachmann" under the name
 * "seqaction_6_action". No conditions exist, so condition lookups return null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_wachmann_talk_mit_1 : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// eventdata is ignored, and one SendToAsset call is the full effect.
        /// </summary>
        private void seqaction_6_action(object eventdata)
        {
            SendToAsset("characters_wachmann", "dialog");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// The name must match exactly, and all other strings yield null.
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
