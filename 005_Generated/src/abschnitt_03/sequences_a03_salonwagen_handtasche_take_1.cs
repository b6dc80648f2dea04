/*
 * Checks the "axt" precondition on "characters_ohi". Its one action sends "activate" to
 * "items_a03_salonwagen_holzpistole". Both are resolved by exact name.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen_handtasche_take_1 : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			// Same item that the holzpistole table sequence later sends "kill" to.
			SendToAsset("items_a03_salonwagen_holzpistole", "activate", null);
		}
		
		private Boolean preseq_1_cond(object eventdata)
		{
			return GetProperty<Boolean>("characters_ohi", "axt");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_6_action":
					return seqaction_6_action;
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
