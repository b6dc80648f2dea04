/*
 * Defines three actions and two conditions driven by the float property "ueberzeugung" of
 * tasks_ueberzeugung. seqaction_13_action sends "ueberzeugung_2". seqaction_14_action ends the
 * dialog, resets the task, reactivates this topic and returns to group "lampe1".
 * seqaction_15_action ends the dialog and sends "lampe" to scenes_a11_keller.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_wachmann_top_a11_wachmann_lampe03_argument01_tseq : LogicBase{
		private void seqaction_13_action(object eventdata)
		{
			SendToAsset("tasks_ueberzeugung", "ueberzeugung_2", null);
		}
		private void seqaction_14_action(object eventdata)
		{
			ExitDialog();
			SendToAsset("tasks_ueberzeugung", "resett", null);
			SendToAsset("topics_a11_wachmann_top_a11_wachmann_lampe03_argument01", "reactivate", null);			
			SetDialogGroup("lampe1");
		}
		/// <summary>
		/// Unlike seqaction_14_action, this path sends no "resett" and does not change the dialog
		/// group.
		/// </summary>
		private void seqaction_15_action(object eventdata)
		{
			ExitDialog();
			SendToAsset("scenes_a11_keller", "lampe", null);
		}
		/// <summary>
		/// The two conditions split at 4. A value of exactly 4 passes only this one, while 4.5 or 5
		/// passes only seqaction_11_cond. A NaN value makes both comparisons false.
		/// </summary>
		private bool seqaction_6_cond (object eventdata)
		{
			return GetProperty<float>("tasks_ueberzeugung","ueberzeugung")<=4;
		}
		private bool seqaction_11_cond (object eventdata)
		{
			return GetProperty<float>("tasks_ueberzeugung","ueberzeugung")>4;
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_13_action" : return new ActionDelegate(seqaction_13_action);
				case "seqaction_14_action" : return new ActionDelegate(seqaction_14_action);
				case "seqaction_15_action" : return new ActionDelegate(seqaction_15_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_cond" : return new ConditionDelegate(seqaction_6_cond);
				case "seqaction_11_cond" : return new ConditionDelegate(seqaction_11_cond);
			}
			return null;
		}
	}
}
