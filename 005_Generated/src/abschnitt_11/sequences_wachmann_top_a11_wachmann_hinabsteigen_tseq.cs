/*
 * Exposes one action that sends the message "seil" to the asset "items_a11_schatzkammer_loch". No
 * branch conditions exist, so GetConditionDelegate returns null for every name.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_wachmann_top_a11_wachmann_hinabsteigen_tseq : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// eventdata is unused, and the single SendToAsset call is the whole effect.
        /// </summary>
        private void seqaction_1_action(object eventdata)
        {
            SendToAsset("items_a11_schatzkammer_loch", "seil");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// A new delegate is made per lookup, and unknown names give null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_1_action":
                    return new ActionDelegate(seqaction_1_action);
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
