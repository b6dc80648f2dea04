/*
 * Offers one action, found under "seqaction_4_action", and no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_ermittler_top_a09_ermittler_schuss_antwort2_tseq: LogicBase {
		private void seqaction_4_action(System.Object eventdata) {
			// Both messages go to "characters_ermittler" in a fixed order within one handler:
			// "beweise" first, then "dialog".
			SendToAsset("characters_ermittler", "beweise", null);
			SendToAsset("characters_ermittler", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_4_action": return seqaction_4_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
