/*
 * Picks a dialog branch from the float property "ueberzeugung" of "tasks_ueberzeugung", split at
 * 4, and supplies the branch actions. One action sends "ueberzeugung_1". Another leaves the
 * dialog, sends "resett", reactivates this argument topic and sets dialog group "lampe1". A third
 * leaves the dialog and sends "lampe" to "scenes_a11_keller". The runner fetches actions and
 * conditions by name and gets null for unknown names.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_a11_wachmann_top_a11_wachmann_lampe03_argument02_tseq : LogicBase
    {
        #region Sequence Actions
        private void seqaction_13_action(object eventdata)
        {
            SendToAsset("tasks_ueberzeugung", "ueberzeugung_1");
        }
        
        /// <summary>
        /// ExitDialog runs first, then the reset and the reactivation, and the group switch to
        /// "lampe1" comes last.
        /// </summary>
        private void seqaction_14_action(object eventdata)
        {
            ExitDialog();
            SendToAsset("tasks_ueberzeugung", "resett");
            SendToAsset("topics_a11_wachmann_top_a11_wachmann_lampe03_argument02", "reactivate");
            SetDialogGroup("lampe1");
        }
        
        private void seqaction_15_action(object eventdata)
        {
            ExitDialog();
            SendToAsset("scenes_a11_keller", "lampe");
        }
        #endregion

        #region Branch Conditions
        /// <summary>
        /// With a value of 4 this returns true and seqaction_11_cond returns false. With 4.5 the
        /// results are reversed. A NaN value makes both false.
        /// </summary>
        private bool seqaction_6_cond(object eventdata)
        {
            return (GetProperty<float>("tasks_ueberzeugung", "ueberzeugung") <= 4F);
        }
        
        /// <summary>
        /// This is the strict complement of seqaction_6_cond for every non-NaN value, so any change
        /// to the threshold must be made in both methods.
        /// </summary>
        private bool seqaction_11_cond(object eventdata)
        {
            return (GetProperty<float>("tasks_ueberzeugung", "ueberzeugung") > 4F);
        }
        #endregion

        #region Delegate Mapping
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_13_action":
                    return new ActionDelegate(seqaction_13_action);
				case "seqaction_14_action":
                    return new ActionDelegate(seqaction_14_action);
				case "seqaction_15_action":
                    return new ActionDelegate(seqaction_15_action);
				default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_6_cond":
                    return new ConditionDelegate(seqaction_6_cond);
				case "seqaction_11_cond":
                    return new ConditionDelegate(seqaction_11_cond);
				default:
                    return null;
            }
        }
        #endregion
    }
}
