/*
 * Supplies two conditions and no actions. Both read the SpokenCount of
 * topics_direktor_top_a10_direktor_verabschieden_erstmalig as a float.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_direktor_top_a10_direktor_sicherheitssystem_tseq : LogicBase
	{
		private bool seqaction_6_cond(object eventdata)
		{
			return GetProperty<float>("topics_direktor_top_a10_direktor_verabschieden_erstmalig", "SpokenCount") >= 1;
		}
		private bool seqaction_8_cond(object eventdata)
		{
			// Is the opposite of seqaction_6_cond only for whole counts: 0 makes this true, and 1
			// or more makes the other true, but a value strictly between 0 and 1 satisfies
			// neither.
			return GetProperty<float>("topics_direktor_top_a10_direktor_verabschieden_erstmalig", "SpokenCount") == 0;
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_6_cond": return seqaction_6_cond;
			case "seqaction_8_cond": return seqaction_8_cond;
			}
			return null;
		}
	}
}
