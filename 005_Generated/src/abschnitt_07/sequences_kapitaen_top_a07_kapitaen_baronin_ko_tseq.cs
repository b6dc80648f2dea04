/*
 * Provides two conditions, found by name through GetConditionDelegate, that branch on whether
 * GetPreviousTopic() equals topics_kapitaen_top_a07_kapitaen_baronin; GetActionDelegate always
 * returns null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_kapitaen_top_a07_kapitaen_baronin_ko_tseq : LogicBase
	{
		private bool seqaction_7_cond(object eventdata)
		{
			return (GetPreviousTopic() == "topics_kapitaen_top_a07_kapitaen_baronin");
		}
	
		private bool seqaction_8_cond(object eventdata)
		{
			// Exact negation of seqaction_7_cond, so for any previous topic, null included,
			// exactly one of the pair is true.
			return (GetPreviousTopic() != "topics_kapitaen_top_a07_kapitaen_baronin");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_7_cond":
					return seqaction_7_cond;
				case "seqaction_8_cond":
					return seqaction_8_cond;
			}
			return null;
		}
	}
}
