/*
 * Provides a single condition that holds once the SpokenCount of
 * topics_arzt_top_a07_arzt_verabschieden, read as a float, is at least 1; for example, 0 gives
 * false and 2 gives true. No actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_kabine_baronin_bullaugen_ex_2: LogicBase
	{


		private bool seqaction_4_cond(object eventdata)
		{
			return GetProperty<float>("topics_arzt_top_a07_arzt_verabschieden", "SpokenCount") >= 1;
		}




		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_4_cond": return seqaction_4_cond;
			}

			return null;
		}


	}

}
