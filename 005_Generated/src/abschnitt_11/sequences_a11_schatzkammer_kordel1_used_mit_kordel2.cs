/*
 * Defines one action that sends "kill" to items_a11_schatzkammer_kordel1 and
 * items_a11_schatzkammer_kordel2, then "activate" to items_a11_schatzkammer_seil, all with null
 * payloads. No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_schatzkammer_kordel1_used_mit_kordel2 : LogicBase{
		/// <summary>
		/// The messages go out in the written order: both "kill" messages before "activate".
		/// </summary>
		private void seqaction_6_action(object eventdata)
		{
			SendToAsset("items_a11_schatzkammer_kordel1", "kill", null);			
			SendToAsset("items_a11_schatzkammer_kordel2", "kill", null);			
			SendToAsset("items_a11_schatzkammer_seil", "activate", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_action" : return new ActionDelegate(seqaction_6_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
