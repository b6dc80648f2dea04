/*
 * Supplies the callbacks of one dialogue topic by name. On the active entry the topic is activated
 * with the "title01" title and "seq01" sequence; the spoken and inactive entries deactivate it.
 * Its one transition action may reset the dialogue group to "default", and three condition
 * callbacks test the same boxed flag. No fields are kept, and the topic is identified only by its
 * name string.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", true );
			SetTopicTitle( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", false );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", false );
		}

		// transition section
		private void transition_transition1_action( object eventdata )
		{
			// With a count of 2 the group becomes "default"; with 3 it is kept, since the test is
			// less-than-or-equal.
			if( GetActiveGroupTopicCount( "characters_araber","hilfe" ) <= 2)
			{
				SetDialogGroup( "default" );
			}
		}
	
		private bool transition_transition_cond( object eventdata )
		{
			// A non-bool or null eventdata makes this cast throw rather than return false.
			return (((bool)eventdata) == true );
		}
	
		private bool transition_transition2_cond( object eventdata )
		{
			return (((bool)eventdata) == true );
		}
	
		private bool transition_transition3_cond( object eventdata )
		{
			return (((bool)eventdata) == true );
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

				case "transition_transition1_action":
					return new ActionDelegate( transition_transition1_action );
			}

			return null;
		}

		// conditions methodmap
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			// Each known name yields a fresh delegate bound to this instance; any other name,
			// including null, gets null.
			switch( delegateName )
			{
				case "transition_transition_cond":
					return new ConditionDelegate(transition_transition_cond);
			
				case "transition_transition2_cond":
					return new ConditionDelegate(transition_transition2_cond);
			
				case "transition_transition3_cond":
					return new ConditionDelegate(transition_transition3_cond);
			}

			return null;
		}	
	}
}
