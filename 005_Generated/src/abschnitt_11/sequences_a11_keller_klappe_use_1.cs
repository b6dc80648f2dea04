/*
 * Provides one tasks_licht action and three conditions. seqaction_2_cond holds while "klappe" of
 * tasks_licht is false. The action sends "klappe_licht" and the three "kein_licht" messages for
 * schreibtisch, vitrine and karte.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_klappe_use_1 : LogicBase{
		private void seqaction_23_action(object eventdata)
		{
			SendToAsset("tasks_licht", "klappe_licht", null);			
			SendToAsset("tasks_licht", "schreibtisch_kein_licht", null);			
			SendToAsset("tasks_licht", "vitrine_kein_licht", null);			
			SendToAsset("tasks_licht", "karte_kein_licht", null);
		}
		private bool seqaction_2_cond (object eventdata)
		{
			return !GetProperty<bool>("tasks_licht", "klappe");
		}
		/// <summary>
		/// Pairs with seqaction_27_cond on the bool property "untersucht" of items_a11_keller_wand.
		/// This one holds while it is false and the other once it is true, so for a given value
		/// exactly one of the two passes.
		/// </summary>
		private bool seqaction_25_cond (object eventdata)
		{
			return !GetProperty<bool>("items_a11_keller_wand", "untersucht");
		}
		private bool seqaction_27_cond (object eventdata)
		{
			return GetProperty<bool>("items_a11_keller_wand", "untersucht");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_23_action" : return new ActionDelegate(seqaction_23_action);
			}
			return null;
		}
		/// <summary>
		/// Three names resolve here. A misspelled name silently yields null rather than throwing.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_2_cond" : return new ConditionDelegate(seqaction_2_cond);
				case "seqaction_25_cond" : return new ConditionDelegate(seqaction_25_cond);
				case "seqaction_27_cond" : return new ConditionDelegate(seqaction_27_cond);
			}
			return null;
		}
	}
}
