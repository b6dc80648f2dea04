/*
 * Offers one condition and one action for tasks_licht. The condition holds while the bool property
 * "klappe" is false. The action sends "klappe_licht" and the "kein_licht" messages for vitrine,
 * schreibtisch and karte, each with a null payload.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_klappe_ex_1 : LogicBase{
		private void seqaction_10_action(object eventdata)
		{
			SendToAsset("tasks_licht", "klappe_licht", null);			
			SendToAsset("tasks_licht", "vitrine_kein_licht", null);			
			SendToAsset("tasks_licht", "schreibtisch_kein_licht", null);			
			SendToAsset("tasks_licht", "karte_kein_licht", null);
		}
		private bool seqaction_9_cond (object eventdata)
		{
			return !GetProperty<bool>("tasks_licht", "klappe");
		}
		/// <summary>
		/// Only "seqaction_10_action" resolves. Every other name, including those of actions in
		/// other sequence classes, returns null.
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
				case "seqaction_9_cond" : return new ConditionDelegate(seqaction_9_cond);
			}
			return null;
		}
	}
}
