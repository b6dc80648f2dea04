/*
 * Supplies two named conditions that branch on whether the previous topic is the literal string
 * "none"; no actions are offered, so GetActionDelegate always returns null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_schriftstellerin_top_a07_schriftstellerin_verabschieden_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return (GetPreviousTopic() == "none");
		}
	
		private bool seqaction_4_cond(object eventdata)
		{
			// Complement of seqaction_0_cond, so exactly one of the two holds for any previous
			// topic value.
			return (GetPreviousTopic() != "none");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_4_cond":
					return seqaction_4_cond;
			}
			return null;
		}
	}
}
