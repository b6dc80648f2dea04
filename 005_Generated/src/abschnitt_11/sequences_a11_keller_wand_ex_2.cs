/*
 * Defines one action, fetched as "seqaction_5_action", that sends "dialog" with no payload to
 * characters_wachmann. There are no conditions, so GetConditionDelegate returns null for every
 * name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_wand_ex_2 : LogicBase{
		private void seqaction_5_action(object eventdata)
		{
			SendToAsset("characters_wachmann", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_action" : return new ActionDelegate(seqaction_5_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
