/*
 * Supplies the one action of a sequence: looking up "seqaction_14_action" returns a handler that
 * sends "dialog" to "characters_schriftstellerin" with no payload, while every condition name
 * resolves to null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_a09_salon_seq_a09_salon_verhoer_teil1_ende: LogicBase {
		private void seqaction_14_action(System.Object eventdata) {
			SendToAsset("characters_schriftstellerin", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_14_action": return seqaction_14_action;
			}
			// Any other name falls through to null.
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
