/*
 * Drives a dialogue topic that has only an activation entry and an unconditional transition action
 * setting the dialogue group to "default". No condition delegates are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht", true );
			SetTopicTitle( "topics_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht", "seq01");
		}

		// transition section
		private void transition_transition_action( object eventdata )
		{
			// Unlike the neighbouring topics, no count check guards this switch, so it happens on
			// every call.
			SetDialogGroup( "default" );
		}
	
		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "entry_active_action":
					return new ActionDelegate( entry_active_action );

				case "transition_transition_action":
					return new ActionDelegate( transition_transition_action );
			}

			return null;
		}

		// conditions methodmap
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			// Every condition name, known or not, yields null here.
			return null;
		}	
	}
}
