/*
 * Pairs two complementary conditions on the briefchen item's "daunen_bett" flag with two actions
 * that both send "federn_vase" to that same item. Callers look up actions and conditions by exact
 * name through the two delegate getters, which return null for any other name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_kabine_baronin_daunenfedern_vase_ex_1: LogicBase
	{


		private void seqaction_17_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_briefchen", "federn_vase");
		}

		private void seqaction_18_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_briefchen", "federn_vase");
		}


		private bool seqaction_15_cond(object eventdata)
		{
			return !GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_bett");
		}

		private bool seqaction_16_cond(object eventdata)
		{
			// Exactly one of seqaction_15_cond and seqaction_16_cond is true for any flag value:
			// false makes 15 true, and true makes 16 true.
			return GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_bett");
		}







		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_17_action": return seqaction_17_action;
			case "seqaction_18_action": return seqaction_18_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "seqaction_15_cond": return seqaction_15_cond;
				case "seqaction_16_cond": return seqaction_16_cond;
				}
				return null;
			}


	}

}
