/*
 * Supplies one condition and one action for tasks_licht. The condition holds while the bool
 * property "vitrine" is false. The action sends "vitrine_licht" and then "kein_licht" for
 * schreibtisch, klappe and karte, each with no payload.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_vitrine_ex_1 : LogicBase{
		private void seqaction_10_action(object eventdata)
		{
			SendToAsset("tasks_licht", "vitrine_licht", null);			
			SendToAsset("tasks_licht", "schreibtisch_kein_licht", null);			
			SendToAsset("tasks_licht", "klappe_kein_licht", null);			
			SendToAsset("tasks_licht", "karte_kein_licht", null);
		}
		private bool seqaction_2_cond (object eventdata)
		{
			return !GetProperty<bool>("tasks_licht", "vitrine");
		}
		/// <summary>
		/// Only "seqaction_10_action" resolves. Any other name returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_10_action" : return new ActionDelegate(seqaction_10_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_2_cond" : return new ConditionDelegate(seqaction_2_cond);
			}
			return null;
		}
	}
}
