/*
 * Supplies two conditions and no actions. seqaction_0_cond is true when GetPreviousTopic returns
 * "none" and seqaction_4_cond for any other value, so exactly one of them holds.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_geiger_top_a10_geiger_verabschieden_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "none";
		}
		private bool seqaction_4_cond(object eventdata)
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
			case "seqaction_4_cond": return seqaction_4_cond;
			}
			return null;
		}
	}
}
