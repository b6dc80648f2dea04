/*
 * Defines two conditions on the SpokenCount of topics_butler_top_a07_butler_durchwuehlte_kabine
 * and no actions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_kabine_baronin_fotos_ex_1: LogicBase
	{


		private bool seqaction_3_cond(object eventdata)
		{
			return GetProperty<float>("topics_butler_top_a07_butler_durchwuehlte_kabine", "SpokenCount") == 0;
		}



		private bool seqaction_5_cond(object eventdata)
		{
			// This is not a strict complement of seqaction_3_cond. A count of 0 makes only
			// seqaction_3_cond true and 1 or more makes only this one true, while a value like 0.5
			// or a negative one makes both false.
			return GetProperty<float>("topics_butler_top_a07_butler_durchwuehlte_kabine", "SpokenCount") >= 1 ;
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "seqaction_3_cond": return seqaction_3_cond;
				case "seqaction_5_cond": return seqaction_5_cond;
				}
				return null;
			}


	}

}
