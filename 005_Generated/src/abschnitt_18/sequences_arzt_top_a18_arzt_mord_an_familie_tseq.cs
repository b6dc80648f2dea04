/*
 * Supplies conditions only: two checks on GetPreviousTopic, one for the "die_baronin" arzt topic
 * and one for "von_kiste_steigen". Each returns true only on an exact, case-sensitive match.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class sequences_arzt_top_a18_arzt_mord_an_familie_tseq :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// No action names are mapped here, so every lookup falls to default and returns null.
			switch(delegateName)
			{
				default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond": return new ConditionDelegate(seqaction_0_cond);
				case "seqaction_2_cond": return new ConditionDelegate(seqaction_2_cond);
				default: return null;
			}
		}
		private bool seqaction_0_cond(object eventdata) 
		{
			return GetPreviousTopic() ==  "topics_arzt_top_a18_arzt_die_baronin";
		}
		private bool seqaction_2_cond(object eventdata) 
		{
			return GetPreviousTopic() ==  "topics_arzt_top_a18_arzt_von_kiste_steigen";
		}
	}
}
