/*
 * A precondition checks the Boolean property "axt" on "characters_ohi". An action sends "dialog"
 * to "characters_junge". Both are found by their exact names in the two lookup switches.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen__tisch_use_1 : LogicBase
	{
		private void seqaction_19_action(object eventdata)
		{
			SendToAsset("characters_junge", "dialog", null);
		}
		
		private Boolean preseq_1_cond(object eventdata)
		{
			// Named preseq_1_cond, so it is resolved under that name rather than as a seqaction
			// condition.
			return GetProperty<Boolean>("characters_ohi", "axt");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_19_action":
					return seqaction_19_action;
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
