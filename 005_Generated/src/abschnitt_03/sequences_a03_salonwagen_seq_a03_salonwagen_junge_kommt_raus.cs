/*
 * A single action switches to the scene "scenes_a03_salonwagen_erinnerung" and then sends "wand"
 * to "characters_junge". No conditions are defined.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen_seq_a03_salonwagen_junge_kommt_raus : LogicBase
	{
		private void seqaction_17_action(object eventdata)
		{
			// The scene change is issued before the character message; both happen inside this one
			// action call.
			GoToScene("scenes_a03_salonwagen_erinnerung");
			SendToAsset("characters_junge", "wand", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_17_action":
					return seqaction_17_action;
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
