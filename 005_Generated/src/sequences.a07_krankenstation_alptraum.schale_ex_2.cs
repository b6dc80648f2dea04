/*
 * Exposes one sequence action that sends "nach_vorne" to "characters_arzt" with no payload. Every
 * other lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_a07_krankenstation_alptraum_schale_ex_2 : LogicBase
		{
			/// <summary>
			/// The received eventdata is not forwarded, so the receiver gets null.
			/// </summary>
			private void seqaction_4_action( object eventdata )
			{
				this.SendToAsset(
					"characters_arzt",
					"nach_vorne",
					null );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_4_action":
					return this.seqaction_4_action;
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
