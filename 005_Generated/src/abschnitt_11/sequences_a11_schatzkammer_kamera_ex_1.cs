/*
 * Exposes two conditions under separate names. Both return the bool property "ueberwachung" of
 * tasks_abschnitt11, so they always agree for the same property value. No actions exist, so
 * GetActionDelegate returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_schatzkammer_kamera_ex_1 : LogicBase{
		private bool seqaction_3_cond (object eventdata)
		{
			return GetProperty<bool>("tasks_abschnitt11", "ueberwachung");
		}
		private bool seqaction_6_cond (object eventdata)
		{
			return GetProperty<bool>("tasks_abschnitt11", "ueberwachung");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		/// <summary>
		/// Each name gets its own delegate even though both methods compute the same result.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_3_cond" : return new ConditionDelegate(seqaction_3_cond);
				case "seqaction_6_cond" : return new ConditionDelegate(seqaction_6_cond);
			}
			return null;
		}
	}
}
