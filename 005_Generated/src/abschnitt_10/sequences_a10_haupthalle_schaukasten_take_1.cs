/*
 * Supplies one action that calls GoToScene with "scene01" and is found only under the exact name
 * seqaction_8_action. No conditions are defined, so GetConditionDelegate always returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_haupthalle_schaukasten_take_1 : LogicBase
	{
		private void seqaction_8_action(object eventdata)
		{
			GoToScene("scene01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_8_action": return seqaction_8_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
