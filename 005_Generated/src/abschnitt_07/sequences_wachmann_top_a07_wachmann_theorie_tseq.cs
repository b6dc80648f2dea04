/*
 * Holds a single named condition and no actions; the condition is true once the float SpokenCount
 * of topics_ermittler_top_a07_ermittler_tresor reaches 1 or more, so a count of 0 makes it false.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_top_a07_wachmann_theorie_tseq : LogicBase
	{		
		private bool seqaction_10_cond(object eventdata)
		{
			return (GetProperty<float>("topics_ermittler_top_a07_ermittler_tresor", "SpokenCount") >= 1f);
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_10_cond":
					return seqaction_10_cond;
			}
			return null;
		}
	}
}
