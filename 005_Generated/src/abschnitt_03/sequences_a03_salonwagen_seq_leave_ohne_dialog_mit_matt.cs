/*
 * A single action sends "dialog" to "characters_junge", reachable as "seqaction_6_action". No
 * conditions are defined.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen_seq_leave_ohne_dialog_mit_matt : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			// Same message the tisch_use_1 sequence sends to the character.
			SendToAsset("characters_junge", "dialog", null);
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
				default:
					break;
			}
			
			return null;
		}

	}
}
