/*
 * Same condition and four tasks_licht messages as sequences_a11_keller_dokumente_ex_1, but the
 * action is registered as "seqaction_8_action". The condition holds while "schreibtisch" is false,
 * and the action sends "schreibtisch_licht" plus "kein_licht" for klappe, vitrine and karte.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_dokumente_ex_2 : LogicBase{
		private void seqaction_8_action(object eventdata)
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
				case "seqaction_8_action" : return new ActionDelegate(seqaction_8_action);
			}
			return null;
		}
		/// <summary>
		/// The condition name "seqaction_2_cond" is the same as in the ex_1 class. The lookup is
		/// per instance, so the two do not clash.
		/// </summary>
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
