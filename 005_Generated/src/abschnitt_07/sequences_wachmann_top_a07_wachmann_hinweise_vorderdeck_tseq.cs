/*
 * Offers two named conditions that read the float SpokenCount of
 * topics_ermittler_top_a07_ermittler_verabschieden_erstmalig and test it against 0 and 1; no
 * actions are provided.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_top_a07_wachmann_hinweise_vorderdeck_tseq : LogicBase
	{
		private bool seqaction_15_cond(object eventdata)
		{
			return (GetProperty<float>("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "SpokenCount") == 0f);
		}
	
		private bool seqaction_16_cond(object eventdata)
		{
			// Not the exact complement of seqaction_15_cond: a count such as 0.5, or a negative
			// one, passes neither test, so both return false.
			return (GetProperty<float>("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "SpokenCount") >= 1f);
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_15_cond":
					return seqaction_15_cond;
				case "seqaction_16_cond":
					return seqaction_16_cond;
			}
			return null;
		}
	}
}
