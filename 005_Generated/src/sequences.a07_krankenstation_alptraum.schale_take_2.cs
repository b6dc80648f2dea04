/*
 * Exposes one sequence action that sends two events in order: "zurueck_hinten" to
 * "characters_arzt", then "activate" to "items_a07_krankenstation_alptraum_schere". All other
 * lookups return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_a07_krankenstation_alptraum_schale_take_2 : LogicBase
		{
			/// <summary>
			/// Apart from "tod_01" and "kill", this "activate" is the only event sent to the schere
			/// asset by the classes in this namespace.
			/// </summary>
			private void seqaction_5_action( object eventdata )
			{
				this.SendToAsset(
					"characters_arzt",
					"zurueck_hinten",
					null );
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_schere",
					"activate",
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
