/*
 * Handles one dialogue topic whose spoken entry deactivates the topic and also sends "r2_picasso"
 * to the "tasks_process" asset. The other entries activate or deactivate it, and the transition
 * action may reset the dialogue group to "default". A single condition reads a boxed bool.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_geheimversteck_hilfe_guernica : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica", true );
			SetTopicTitle( "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica", false );
			// The send happens after the topic is deactivated and carries null as its payload.
			SendToAsset( "tasks_process", "r2_picasso", null );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica", false );
		}

		// transition section
		private void transition_transition_action( object eventdata )
		{
			// The group is reset only at a count of 2 or below: a count of 1 resets it, a count of
			// 3 does not.
			if( GetActiveGroupTopicCount( "characters_araber","hilfe" ) <= 2)
			{
				SetDialogGroup( "default" );
			}
		}
	
		private bool transition_transition1_cond( object eventdata )
		{
			// Throws on null or non-bool input instead of returning false.
			return (((bool)eventdata) == true );
		}
	
		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			// In this class the transition action is keyed "transition_transition_action", without
			// a number.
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
