/*
 * Defines one action and two conditions on the float property "ueberzeugung" of
 * tasks_ueberzeugung. The action ends the dialog, sends "resett", reactivates this topic's asset
 * and sets the dialog group to "lampe1".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_wachmann_top_a11_wachmann_lampe02_argument01_tseq : LogicBase{
		/// <summary>
		/// The steps run in the written order: the dialog is closed first, and the group switch to
		/// "lampe1" comes last.
		/// </summary>
		private void seqaction_11_action(object eventdata)
		{
			ExitDialog();
			SendToAsset("tasks_ueberzeugung", "resett", null);
			SendToAsset("topics_a11_wachmann_top_a11_wachmann_lampe02_argument01", "reactivate", null);			
			SetDialogGroup("lampe1");
		}
		/// <summary>
		/// The conditions are not complementary. A value of 0 passes only this one and 1 or 2
		/// passes only seqaction_8_cond, but 0.5 or a negative value makes both false.
		/// </summary>
		private bool seqaction_5_cond (object eventdata)
		{
			return GetProperty<float>("tasks_ueberzeugung","ueberzeugung")==0;
		}
		private bool seqaction_8_cond (object eventdata)
		{
			return GetProperty<float>("tasks_ueberzeugung","ueberzeugung")>=1;
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_11_action" : return new ActionDelegate(seqaction_11_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_cond" : return new ConditionDelegate(seqaction_5_cond);
				case "seqaction_8_cond" : return new ConditionDelegate(seqaction_8_cond);
			}
			return null;
		}
	}
}
