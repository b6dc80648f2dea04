/*
 * Handles a dialogue topic with two entry actions: activation with title and sequence keys, and a
 * spoken entry that deactivates it and switches the dialogue group to "bett". No conditions are
 * provided.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_plan : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_plan", true );
			SetTopicTitle( "topics_araber_top_a16_araber_plan", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_plan", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_plan", false );
			// The group change follows deactivation in the same call, so it happens each time the
			// spoken entry runs.
			SetDialogGroup( "bett" );
		}
	
		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "entry_active_action":
					return new ActionDelegate( entry_active_action );

				case "entry_spoken_action":
					return new ActionDelegate( entry_spoken_action );
			}

			return null;
		}

		// conditions methodmap
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}	
	}
}
