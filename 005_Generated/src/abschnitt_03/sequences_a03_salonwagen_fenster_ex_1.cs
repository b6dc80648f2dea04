/*
 * Provides only a condition: preseq_1_cond returns the Boolean "axt" property of "characters_ohi".
 * No action names are mapped.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_salonwagen_fenster_ex_1 : LogicBase
	{
		private Boolean preseq_1_cond(object eventdata)
		{
			return GetProperty<Boolean>("characters_ohi", "axt");
		}
		
		/// <summary>
		/// Every action name returns null here.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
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
