/*
 * Offers two named conditions that read the float SpokenCount of
 * topics_schriftstellerin_top_a07_schriftstellerin_manuscript and test it against 0 and 1; no
 * actions are provided.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_pflegerin_top_a07_pflegerin_manuscript_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return (GetProperty<float>("topics_schriftstellerin_top_a07_schriftstellerin_manuscript", "SpokenCount") == 0f);
		}
	
		private bool seqaction_4_cond(object eventdata)
		{
			// Not the exact complement of seqaction_0_cond: a count of 0.5 or a negative value
			// passes neither test, so both conditions return false.
			return (GetProperty<float>("topics_schriftstellerin_top_a07_schriftstellerin_manuscript", "SpokenCount") >= 1f);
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
