/*
 * Exposes one sequence action that sends "armgurte" with a null payload to the task asset
 * "tasks_abschnitt_08". Lookups of any other action or of any condition return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_a07_krankenstation_alptraum_armgurte_used_mit_schere_2 : LogicBase
		{
			/// <summary>
			/// Ignores its own eventdata argument and always sends null.
			/// </summary>
			private void seqaction_5_action( object eventdata )
			{
				this.SendToAsset(
					"tasks_abschnitt_08",
					"armgurte",
					null );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_5_action":
					return this.seqaction_5_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				return null;
			}
		}

}
}
