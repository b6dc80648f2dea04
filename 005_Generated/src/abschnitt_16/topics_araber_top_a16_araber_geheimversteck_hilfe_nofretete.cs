/*
 * Provides the entry, transition and condition callbacks of one dialogue topic, looked up by name.
 * Entering active turns the topic on and sets its title and sequence keys; entering spoken or
 * inactive turns it off. The transition action checks a group topic count before returning the
 * dialogue to "default". The three conditions pass through a boxed flag.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete", true );
			SetTopicTitle( "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			// The spoken and inactive entries do the same single step here: the active flag goes
			// to false.
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete", false );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete", false );
		}

		// transition section
		private void transition_transition1_action( object eventdata )
		{
			// Counts above 2 keep the current dialogue group, while counts 0 through 2 switch it
			// to "default".
			if( GetActiveGroupTopicCount( "characters_araber","hilfe" ) <= 2)
			{
				SetDialogGroup( "default" );
			}
		}
	
		private bool transition_transition_cond( object eventdata )
		{
			// A null or non-bool eventdata throws from the cast.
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
			// Each match builds a new delegate bound to this object, and a name with no case label
			// gets null.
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
