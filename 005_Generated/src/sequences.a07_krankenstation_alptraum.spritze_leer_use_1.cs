/*
 * Exposes one sequence action that sends "spritze" to the scene and then sets the scene's bool
 * property "spritze_gefunden" to true.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_a07_krankenstation_alptraum_spritze_leer_use_1 : LogicBase
		{
			/// <summary>
			/// seqaction_2_cond in sequences_seq_timer reads the property set here, so that
			/// condition returns true after this action has run.
			/// </summary>
			private void seqaction_13_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"spritze",
					null );
				this.SetProperty(
					"scenes_a08_krankenstation_alptraum",
					"spritze_gefunden",
					true );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_13_action":
					return this.seqaction_13_action;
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
