/*
 * Provides one action that closes the current dialog and then calls GoToScene with
 * "scenes_a11_keller". No conditions are defined, so condition lookups return null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_a11_wachmann_top_a11_wachmann_nein_nicht_festhalten_tseq : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// The dialog is exited before the scene change is requested, and eventdata is not read.
        /// </summary>
        private void seqaction_6_action(object eventdata)
        {
            ExitDialog();
            GoToScene("scenes_a11_keller");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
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
