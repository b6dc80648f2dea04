/*
 * Maps the name "seqaction_13_action" to a handler that sends "dialog" to "characters_kapitaen"
 * with a null payload; every other action name and every condition name yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_a09_salon_seq_a09_salon_verhoer_teil2_ende: LogicBase {
		private void seqaction_13_action(System.Object eventdata) {
			SendToAsset("characters_kapitaen", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_13_action": return seqaction_13_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
