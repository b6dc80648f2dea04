/*
 * Supplies one condition, fetched by name, that holds while the bool property "gelesen" of
 * items_a11_haupthalle_sarkophag_erklaerungstafel is false. No actions are defined, so
 * GetActionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_haupthalle_kanope_erklaerungstafel_ex_1 : LogicBase{
		private bool seqaction_5_cond (object eventdata)
		{
			return !GetProperty<bool>("items_a11_haupthalle_sarkophag_erklaerungstafel", "gelesen");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_cond" : return new ConditionDelegate(seqaction_5_cond);
			}
			return null;
		}
	}
}
