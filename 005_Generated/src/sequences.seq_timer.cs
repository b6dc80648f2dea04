/*
 * Exposes two actions and two conditions over the scene "scenes_a08_krankenstation_alptraum". One
 * action sends "tod_boden", and the other sends "erster_tod" and then clears the scene's bool
 * "ersterTod". The conditions return the scene's bools "spritze_gefunden" and "ersterTod" as they
 * stand.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_seq_timer : LogicBase
		{
			private void seqaction_1_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"tod_boden",
					null );
			}

			/// <summary>
			/// Clears "ersterTod" after sending the event, so seqaction_4_cond returns false from
			/// then on unless the property is set to true again.
			/// </summary>
			private void seqaction_3_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"erster_tod",
					null );
				this.SetProperty(
					"scenes_a08_krankenstation_alptraum",
					"ersterTod",
					false);
			}

			/// <summary>
			/// Returns true once sequences_a07_krankenstation_alptraum_spritze_leer_use_1 has set
			/// "spritze_gefunden".
			/// </summary>
			private bool seqaction_2_cond( object eventdata )
			{
				return this.GetProperty<bool>(
					"scenes_a08_krankenstation_alptraum",
					"spritze_gefunden" );
			}

			private bool seqaction_4_cond( object eventdata )
			{
				return this.GetProperty<bool>(
					"scenes_a08_krankenstation_alptraum",
					"ersterTod" );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_1_action":
					return this.seqaction_1_action;
				case "seqaction_3_action":
					return this.seqaction_3_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_2_cond":
					return this.seqaction_2_cond;
				case "seqaction_4_cond":
					return this.seqaction_4_cond;
				}
				return null;
			}
		}

}
}
