/*
 * Selects a dialog branch by reading the float "ueberzeugung" from "tasks_ueberzeugung", with 4 as
 * the dividing point, and provides the actions of those branches. The action numbers differ from
 * the argument02 class: here 15 sends "ueberzeugung_1", 13 exits, resets, reactivates this topic
 * and sets group "lampe1", and 14 exits and sends "lampe" to "scenes_a11_keller". Both lookup
 * methods return null for any name they do not list.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences_a11_wachmann_top_a11_wachmann_lampe03_argument03_tseq : LogicBase
    {
        #region Sequence Actions
        private void seqaction_15_action(object eventdata)
        {
            SendToAsset("tasks_ueberzeugung", "ueberzeugung_1");
        }
        
        /// <summary>
        /// The order is fixed: leave the dialog, send "resett", reactivate, and switch the dialog
        /// group.
        /// </summary>
        private void seqaction_13_action(object eventdata)
        {
            ExitDialog();
            SendToAsset("tasks_ueberzeugung", "resett");
            SendToAsset("topics_a11_wachmann_top_a11_wachmann_lampe03_argument03", "reactivate");
            SetDialogGroup("lampe1");
        }
        
        private void seqaction_14_action(object eventdata)
        {
            ExitDialog();
            SendToAsset("scenes_a11_keller", "lampe");
        }
        #endregion

        #region Branch Conditions
        /// <summary>
        /// A value of 3 or exactly 4 gives true here. A value of 5 gives false here and true in
        /// seqaction_11_cond. NaN fails both conditions.
        /// </summary>
        private bool seqaction_6_cond(object eventdata)
        {
            return (GetProperty<float>("tasks_ueberzeugung", "ueberzeugung") <= 4F);
        }
        
        /// <summary>
        /// Uses the same property and threshold as seqaction_6_cond, so the two conditions must
        /// change together.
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
                case "seqaction_15_action":
                    return new ActionDelegate(seqaction_15_action);
				case "seqaction_13_action":
                    return new ActionDelegate(seqaction_13_action);
				case "seqaction_14_action":
                    return new ActionDelegate(seqaction_14_action);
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
