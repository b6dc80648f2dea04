/*
 * Defines two actions by name. seqaction_13_action sends "kill" to items_a11_schatzkammer_seil and
 * items_a11_schatzkammer_loch. seqaction_10_action sends "festhalten" to characters_wachmann. No
 * conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_schatzkammer_loch_used_mit_seil_1 : LogicBase{
		private void seqaction_13_action(object eventdata)
		{
			SendToAsset("items_a11_schatzkammer_seil", "kill", null);			
			SendToAsset("items_a11_schatzkammer_loch", "kill", null);
		}
		private void seqaction_10_action(object eventdata)
		{
			SendToAsset("characters_wachmann", "festhalten", null);
		}
		/// <summary>
		/// The order of the case labels has no effect on when each action runs. That depends only
		/// on which name the caller asks for.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_13_action" : return new ActionDelegate(seqaction_13_action);
				case "seqaction_10_action" : return new ActionDelegate(seqaction_10_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
