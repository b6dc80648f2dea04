/*
 * Drives one dialogue topic through three entry actions that switch it on with its title and
 * sequence keys or switch it off. One condition reads a boxed flag. There is no transition action,
 * so this class never changes the dialogue group itself.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_mann_in_kabine : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_mann_in_kabine", true );
			SetTopicTitle( "topics_araber_top_a16_araber_mann_in_kabine", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_mann_in_kabine", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_mann_in_kabine", false );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_mann_in_kabine", false );
		}
	
		private bool transition_transition1_cond( object eventdata )
		{
			// Only a boxed bool works; null or another type throws during unboxing.
			return (((bool)eventdata) == true );
		}
	
		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			// Asking for a transition action name here returns null, since only the three entry
			// actions are mapped.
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
			switch( delegateName )
			{
				case "transition_transition1_cond":
					return new ConditionDelegate(transition_transition1_cond);
			}

			return null;
		}	
	}
}
