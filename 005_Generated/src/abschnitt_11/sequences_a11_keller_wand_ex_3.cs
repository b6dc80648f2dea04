/*
 * Defines one action, fetched as "seqaction_3_action", that sends "play" with a null payload to
 * tasks_mg_geheimtuer. No conditions are defined, so every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_wand_ex_3 : LogicBase{
		private void seqaction_3_action(object eventdata)
		{
			SendToAsset("tasks_mg_geheimtuer", "play", null);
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
