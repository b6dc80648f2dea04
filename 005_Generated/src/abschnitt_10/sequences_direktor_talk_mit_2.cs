/*
 * Supplies only a condition, which is true while the talk1 property of characters_direktor is
 * false. No action is defined, so GetActionDelegate returns null for every name.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_direktor_talk_mit_2 : LogicBase
	{
		private bool seqaction_3_cond(object eventdata)
		{
			return !GetProperty<bool>("characters_direktor", "talk1");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_3_cond": return seqaction_3_cond;
			}
			return null;
		}
	}
}
