/*
 * Exposes one dialogue topic's callbacks to a host that fetches them by name. Entry actions switch
 * the topic on with its title and sequence keys, or switch it off again. A transition action may
 * put the dialogue back in the "default" group. The class keeps no fields, and every effect goes
 * through inherited calls keyed by the topic name string.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_geheimversteck_hilfe_ad : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_ad", true );
			SetTopicTitle( "topics_araber_top_a16_araber_geheimversteck_hilfe_ad", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_geheimversteck_hilfe_ad", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_ad", false );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_ad", false );
		}

		// transition section
		private void transition_transition1_action( object eventdata )
		{
			// Only a count of 2 or less for "characters_araber"/"hilfe" switches to "default"; at
			// 3 or more the current group is left as it is.
			if( GetActiveGroupTopicCount( "characters_araber","hilfe" ) <= 2)
			{
				SetDialogGroup( "default" );
			}
		}
	
		private bool transition_transition_cond( object eventdata )
		{
			// Unboxing requires a boxed bool: null throws NullReferenceException and any other
			// type throws InvalidCastException.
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
			// Names match exactly and case-sensitively, and an unknown or null name returns null,
			// so a renamed method needs its case label renamed too.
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
