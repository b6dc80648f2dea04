/*
 * Registers two conditions on the float property "SpokenCount" of topic
 * "topics_ermittler_top_a01_ermittler_verabschieden_erstmalig" and no actions, so every action
 * lookup returns null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_a01_zeitung_diebstahl_in_london_ex_1 : LogicBase
	{
		private bool seqaction_5_cond(object eventdata) {
			return GetProperty<float>("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "SpokenCount") >= 1f;
		}
		
		private bool seqaction_7_cond(object eventdata) {
			// This is not the negation of seqaction_5_cond: a count of 0.5 or any negative value
			// satisfies neither.
			return GetProperty<float>("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "SpokenCount") == 0f;
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_cond": return seqaction_5_cond;
				case "seqaction_7_cond": return seqaction_7_cond;
				default: return null;
			}
		}
	}
}
