/*
 * Exposes two conditions on the float "raetsel_cnt" of "tasks_process": one is true for a positive
 * count, the other for exactly zero. The two cover every non-negative count between them. A
 * negative count satisfies neither.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_geheimversteck_gefunden_tseq : LogicBase
	{
		
		private bool seqaction_6_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")> 0);
		}
		
		private bool seqaction_9_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 0);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_6_cond":
					return new ConditionDelegate(seqaction_6_cond);
				 case "seqaction_9_cond":
					return new ConditionDelegate(seqaction_9_cond);
			}
			return null;
		}
	}
}
