/*
 * Defines one action, fetched as "seqaction_8_action", that sends "dialog" with no payload to
 * characters_butler. No conditions exist, so GetConditionDelegate returns null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_rabennest_seq_a11_rabennest_falsch_geraten : LogicBase{
		private void seqaction_8_action(object eventdata)
		{
			SendToAsset("characters_butler", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_8_action" : return new ActionDelegate(seqaction_8_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
