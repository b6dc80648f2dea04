/*
 * Supplies two conditions and no actions. They are true, in turn, when GetPreviousTopic equals
 * "none" and when it does not, so any previous topic makes exactly one of them true.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_direktor_top_a10_direktor_verabschieden_schatzkammer_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "none";
		}
		private bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() != "none";
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_0_cond": return seqaction_0_cond;
			case "seqaction_2_cond": return seqaction_2_cond;
			}
			return null;
		}
	}
}
