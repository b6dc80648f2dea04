/*
 * Supplies three conditions and no actions, each comparing GetPreviousTopic with one string:
 * "none", topics_geiger_top_a10_geiger_museumsgaeste or topics_geiger_top_a10_geiger_kairo. At
 * most one can be true at a time, and any other previous topic makes all three false.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_geiger_top_a10_geiger_mordverdacht_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == "none";
		}
		private bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() == "topics_geiger_top_a10_geiger_museumsgaeste";
		}
		private bool seqaction_4_cond(object eventdata)
		{
			return GetPreviousTopic() == "topics_geiger_top_a10_geiger_kairo";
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
			case "seqaction_4_cond": return seqaction_4_cond;
			}
			return null;
		}
	}
}
