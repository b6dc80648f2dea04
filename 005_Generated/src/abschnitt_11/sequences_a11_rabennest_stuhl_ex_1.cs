/*
 * Defines one action, fetched as "seqaction_15_action", that sends "dialog" with a null payload to
 * characters_butler. There are no conditions, so every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_rabennest_stuhl_ex_1 : LogicBase{
		private void seqaction_15_action(object eventdata)
		{
			SendToAsset("characters_butler", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_15_action" : return new ActionDelegate(seqaction_15_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
