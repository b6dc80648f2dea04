/*
 * Supplies one condition and one action for tasks_licht. The condition holds while the bool
 * property "karte" is false. The action sends "karte_licht" and then "kein_licht" for vitrine,
 * schreibtisch and klappe, each with a null payload.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_stadtplan_ex_1 : LogicBase{
		private void seqaction_6_action(object eventdata)
		{
			SendToAsset("tasks_licht", "karte_licht", null);			
			SendToAsset("tasks_licht", "vitrine_kein_licht", null);			
			SendToAsset("tasks_licht", "schreibtisch_kein_licht", null);			
			SendToAsset("tasks_licht", "klappe_kein_licht", null);
		}
		private bool seqaction_0_cond (object eventdata)
		{
			return !GetProperty<bool>("tasks_licht", "karte");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_action" : return new ActionDelegate(seqaction_6_action);
			}
			return null;
		}
		/// <summary>
		/// Only "seqaction_0_cond" resolves. Any other name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond" : return new ConditionDelegate(seqaction_0_cond);
			}
			return null;
		}
	}
}
