/*
 * Exposes two conditions on the SpokenCount of the writer's "newyork" topic. The first is true
 * when the count is above 0, the second when it is exactly 0. A negative count satisfies neither.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork_tseq : LogicBase
	{
		
		private bool seqaction_4_cond(System.Object eventdata)
		{
			// This condition reads a topic from a different character's dialogue tree than the
			// class name suggests, so renaming that topic would break the lookup here.
			return (GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_newyork", "SpokenCount")> 0);
		}
		
		private bool seqaction_7_cond(System.Object eventdata)
		{
			return (GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_newyork", "SpokenCount")== 0);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_4_cond":
					return new ConditionDelegate(seqaction_4_cond);
				 case "seqaction_7_cond":
					return new ConditionDelegate(seqaction_7_cond);
			}
			return null;
		}
	}
}
