/*
 * Pairs the same "axt" precondition on "characters_ohi" with an action that sends "kill" to
 * "items_a03_salonwagen_holzpistole". Both are resolved only by exact name.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen__tisch_used_mit_holzpistole_1 : LogicBase
	{
		private void seqaction_2_action(object eventdata)
		{
			// Removes the holzpistole item that the handtasche take sequence sends "activate" to.
			SendToAsset("items_a03_salonwagen_holzpistole", "kill", null);
		}
		
		private Boolean preseq_1_cond(object eventdata)
		{
			return GetProperty<Boolean>("characters_ohi", "axt");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_2_action":
					return seqaction_2_action;
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "preseq_1_cond":
					return preseq_1_cond;
				default:
					break;
			}
			
			return null;
		}

	}
}
