/*
 * Runs a dialogue topic that is switched on with title and sequence keys when it enters active and
 * switched off when it enters inactive. On entering spoken it is switched off and the dialogue
 * group is set to "bett". One condition tests a boxed float.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_verabschieden : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_verabschieden", true );
			SetTopicTitle( "topics_araber_top_a16_araber_verabschieden", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_verabschieden", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_verabschieden", false );
			// The group is set after deactivation in the same call.
			SetDialogGroup( "bett" );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_verabschieden", false );
		}
	
		private bool transition_transition2_cond( object eventdata )
		{
			// Only strictly positive values pass: 1f is true, 0f is false, and a boxed int or
			// double throws InvalidCastException.
			return ((float)eventdata > 0);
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

				case "entry_inactive_action":
					return new ActionDelegate( entry_inactive_action );
			}

			return null;
		}

		// conditions methodmap
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			// A null or unknown name returns null.
			switch( delegateName )
			{
				case "transition_transition2_cond":
					return new ConditionDelegate(transition_transition2_cond);
			}

			return null;
		}	
	}
}
