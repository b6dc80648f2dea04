/*
 * One action sends "notbremse_gezogen" to the item "items_a03_salonwagen__notbremse". One
 * condition reads the Boolean property "gesprochen" of "characters_junge". Each is reachable only
 * under its exact delegate name.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen__notbremse_use_1 : LogicBase
	{
		private void seqaction_8_action(object eventdata)
		{
			SendToAsset("items_a03_salonwagen__notbremse", "notbremse_gezogen", null);
		}
		
		private Boolean seqaction_2_cond(object eventdata)
		{
			// Returns the stored Boolean as is; the sequence decides what to do with true or
			// false.
			return GetProperty<Boolean>("characters_junge", "gesprochen");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_8_action":
					return seqaction_8_action;
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_2_cond":
					return seqaction_2_cond;
				default:
					break;
			}
			
			return null;
		}

	}
}
