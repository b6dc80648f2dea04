/*
 * Exposes one sequence action that closes the dialog and then sends "play_03" to
 * "tasks_bg_seq_player". Every other lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_arzt_top_a08_arzt_plan_tseq : LogicBase
		{
			/// <summary>
			/// The dialog is closed first and the event sent second, in the same order as the two
			/// sibling classes.
			/// </summary>
			private void seqaction_10_action( object eventdata )
			{
				this.ExitDialog();
				this.SendToAsset(
					"tasks_bg_seq_player",
					"play_03",
					null );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_10_action":
					return this.seqaction_10_action;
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
