/*
 * Two small logic classes end the minigame, one for each outcome. Each exposes its private actions
 * only through GetActionDelegate, which returns the method whose name matches the string exactly.
 * Both outcomes call StopMinigame. Only the gewonnen class also has an action that sends "kill" to
 * the item "items_a03_tender_kopplung". Neither class has any condition.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences__seq_minigame_axt_gewonnen : LogicBase
	{
		private void seqaction_2_action(object eventdata)
		{
			StopMinigame();
		}
		
		private void seqaction_3_action(object eventdata)
		{
			// Sends "kill" with a null payload to "items_a03_tender_kopplung". The verloren class
			// has no matching action, so the item is only targeted after a win.
			SendToAsset("items_a03_tender_kopplung", "kill", null);
		}
		
		/// <summary>
		/// The string switch is case-sensitive and exact. An unknown or misspelled name falls to
		/// default and yields null rather than throwing.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_2_action":
					return seqaction_2_action;
				case "seqaction_3_action":
					return seqaction_3_action;
				default:
					break;
			}
			
			return null;
		}
		
		/// <summary>
		/// No conditions are registered, so every name, including null, returns null.
		/// </summary>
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
	[Serializable]
	public class sequences__seq_minigame_axt_verloren : LogicBase
	{
		private void seqaction_1_action(object eventdata)
		{
			StopMinigame();
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_1_action":
					return seqaction_1_action;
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
