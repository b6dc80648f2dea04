/*
 * Provides two conditions on the same bool property "gelesen" of
 * items_a11_haupthalle_sarkophag_erklaerungstafel. seqaction_3_cond holds while it is false and
 * seqaction_5_cond holds once it is true, so for any one value exactly one of them passes. No
 * actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_haupthalle_kanope_erklaerungstafel_ex_2 : LogicBase{
		private bool seqaction_3_cond (object eventdata)
		{
			return !GetProperty<bool>("items_a11_haupthalle_sarkophag_erklaerungstafel", "gelesen");
		}
		private bool seqaction_5_cond (object eventdata)
		{
			return GetProperty<bool>("items_a11_haupthalle_sarkophag_erklaerungstafel", "gelesen");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		/// <summary>
		/// The case labels must match the requested names exactly. Any other name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_3_cond" : return new ConditionDelegate(seqaction_3_cond);
				case "seqaction_5_cond" : return new ConditionDelegate(seqaction_5_cond);
			}
			return null;
		}
	}
}
