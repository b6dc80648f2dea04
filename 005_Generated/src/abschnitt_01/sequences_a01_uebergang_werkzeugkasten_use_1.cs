/*
 * Exposes one named action that sends the "activate" message to the asset
 * "items_a01_uebergang_holzpistole". Callers look actions up by string, and no conditions are
 * registered, so every condition lookup yields null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_a01_uebergang_werkzeugkasten_use_1 : LogicBase
	{
		private void seqaction_24_action(object eventdata) {
			SendToAsset("items_a01_uebergang_holzpistole", "activate");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_24_action": return seqaction_24_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
	}
}
