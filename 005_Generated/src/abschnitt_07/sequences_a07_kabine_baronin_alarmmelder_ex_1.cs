/*
 * Defines two conditions over the "untersucht" flags of two alarm items and no actions, so
 * GetActionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_kabine_baronin_alarmmelder_ex_1: LogicBase
	{


		private bool seqaction_2_cond(object eventdata)
		{
			return !GetProperty<bool>("items_a07_kabine_ermittler_alarmmelder", "untersucht") && !GetProperty<bool>("items_a07_unterdeck_alarmmelder", "untersucht") ;
		}



		private bool seqaction_4_cond(object eventdata)
		{
			// This is the exact negation of seqaction_2_cond by De Morgan's law. For flags true
			// and false, this returns true and seqaction_2_cond returns false, and exactly one of
			// the two holds for any pair of values.
			return GetProperty<bool>("items_a07_kabine_ermittler_alarmmelder", "untersucht") || GetProperty<bool>("items_a07_unterdeck_alarmmelder", "untersucht") ;
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "seqaction_2_cond": return seqaction_2_cond;
				case "seqaction_4_cond": return seqaction_4_cond;
				}
				return null;
			}


	}

}
