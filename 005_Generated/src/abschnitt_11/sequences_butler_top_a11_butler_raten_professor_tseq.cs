/*
 * Offers one named action that leaves the dialog by calling ExitDialog. No branch conditions are
 * defined, so every condition name maps to null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_butler_top_a11_butler_raten_professor_tseq : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// The parameter is unused, and the method exits the dialog and returns.
        /// </summary>
        private void seqaction_3_action(object eventdata)
        {
            ExitDialog();
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// A fresh delegate is created per call, and unlisted names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_action":
                    return new ActionDelegate(seqaction_3_action);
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
