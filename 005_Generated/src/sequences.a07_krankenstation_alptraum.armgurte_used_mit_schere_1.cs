/*
 * Exposes one sequence action that sends "wiedereinstieg_tod" with no payload to
 * "scenes_a08_krankenstation_alptraum". Every other lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_a07_krankenstation_alptraum_armgurte_used_mit_schere_1 : LogicBase
		{
			/// <summary>
			/// sequences_a07_krankenstation_alptraum_schale_take_1 and sequences_arzt_talk_mit_4
			/// send this identical event.
			/// </summary>
			private void seqaction_9_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"wiedereinstieg_tod",
					null );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_9_action":
					return this.seqaction_9_action;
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
