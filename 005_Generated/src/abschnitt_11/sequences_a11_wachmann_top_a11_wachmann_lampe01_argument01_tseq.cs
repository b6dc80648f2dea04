/*
 * Defines one action, fetched as "seqaction_3_action", that sends "ueberzeugung_1" with a null
 * payload to tasks_ueberzeugung. No conditions exist, so condition lookups return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_wachmann_top_a11_wachmann_lampe01_argument01_tseq : LogicBase{
		private void seqaction_3_action(object eventdata)
		{
			SendToAsset("tasks_ueberzeugung", "ueberzeugung_1", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_3_action" : return new ActionDelegate(seqaction_3_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
