/*
 * Supplies one condition and one action by name for tasks_licht. The condition holds while the
 * bool property "schreibtisch" is false. The action sends four messages with no payload:
 * "schreibtisch_licht", then the "kein_licht" messages for klappe, vitrine and karte.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_dokumente_ex_1 : LogicBase{
		/// <summary>
		/// The sibling sequences for klappe, vitrine and karte send the same pattern: their own
		/// name takes the "_licht" form and the other three names take "_kein_licht". A new light
		/// target would need a message added in each of them to keep this pattern.
		/// </summary>
		private void seqaction_9_action(object eventdata)
		{
			SendToAsset("tasks_licht", "schreibtisch_licht", null);			
			SendToAsset("tasks_licht", "klappe_kein_licht", null);			
			SendToAsset("tasks_licht", "vitrine_kein_licht", null);			
			SendToAsset("tasks_licht", "karte_kein_licht", null);
		}
		private bool seqaction_2_cond (object eventdata)
		{
			return !GetProperty<bool>("tasks_licht", "schreibtisch");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_9_action" : return new ActionDelegate(seqaction_9_action);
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
