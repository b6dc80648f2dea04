/*
 * Exposes one sequence action that sends "tod_boden" with no payload to
 * "scenes_a08_krankenstation_alptraum". Every other lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_arzt_talk_mit_5 : LogicBase
		{
			/// <summary>
			/// sequences_seq_timer sends the same event, and the scene schedules it to itself with
			/// a 17.0f delay.
			/// </summary>
			private void seqaction_7_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"tod_boden",
					null );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_7_action":
					return this.seqaction_7_action;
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
