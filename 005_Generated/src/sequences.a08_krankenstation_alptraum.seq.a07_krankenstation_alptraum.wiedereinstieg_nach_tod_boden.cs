/*
 * Exposes one sequence action that starts the background sequence "BgSeq" of
 * "scenes_a08_krankenstation_alptraum" with the argument 2.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class 
			sequences_a08_krankenstation_alptraum_seq_a07_krankenstation_alptraum_wiedereinstieg_nach_tod_boden : LogicBase
		{
			/// <summary>
			/// sequences_arzt_use_1 makes the same call with the same arguments for
			/// "characters_arzt"; only the asset key differs.
			/// </summary>
			private void seqaction_25_action( object eventdata )
			{
				this.PlayBackgroundSequence(
					"scenes_a08_krankenstation_alptraum",
					"BgSeq",
					2 );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_25_action":
					return this.seqaction_25_action;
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
