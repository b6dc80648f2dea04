/*
 * Exposes one sequence action that sends "arzt_talk" with a null payload to "tasks_abschnitt_08".
 * Every other lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_arzt_talk_mit_1 : LogicBase
		{
			/// <summary>
			/// items_a07_krankenstation_alptraum_schale branches on a float property of that same
			/// name on the same task asset.
			/// </summary>
			private void seqaction_4_action( object eventdata )
			{
				this.SendToAsset(
					"tasks_abschnitt_08",
					"arzt_talk",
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
