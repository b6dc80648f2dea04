/*
 * Runs one dialogue topic whose entry actions turn it on with its title and sequence keys or turn
 * it off. Its transition action can return the dialogue to the "default" group, and its single
 * condition passes a boxed flag through. Both lookups hand these out by exact method-name strings.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2 : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2", true );
			SetTopicTitle( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2", false );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2", false );
		}

		// transition section
		private void transition_transition_action( object eventdata )
		{
			// The threshold is inclusive: counts 0, 1 and 2 reset the group, while a count of 3 or
			// more leaves it.
			if( GetActiveGroupTopicCount( "characters_araber","hilfe" ) <= 2)
			{
				SetDialogGroup( "default" );
			}
		}
	
		private bool transition_transition1_cond( object eventdata )
		{
			// eventdata must be a boxed bool; anything else, null included, throws here.
			return (((bool)eventdata) == true );
		}
	
		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			// Here the transition action is keyed "transition_transition_action", not
			// "transition_transition1_action", so a caller must use this class's name for it.
			switch( delegateName )
			{
				case "entry_active_action":
					return new ActionDelegate( entry_active_action );

				case "entry_spoken_action":
					return new ActionDelegate( entry_spoken_action );

				case "entry_inactive_action":
					return new ActionDelegate( entry_inactive_action );

				case "transition_transition_action":
					return new ActionDelegate( transition_transition_action );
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
