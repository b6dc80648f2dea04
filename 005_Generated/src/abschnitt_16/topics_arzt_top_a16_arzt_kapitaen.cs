/*
 * Handles one dialogue topic through three entry actions: active turns it on with its title and
 * sequence keys, while spoken and inactive both turn it off. No transitions or conditions are
 * defined, and the dialogue group is not touched.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_arzt_top_a16_arzt_kapitaen : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_arzt_top_a16_arzt_kapitaen", true );
			SetTopicTitle( "topics_arzt_top_a16_arzt_kapitaen", "title01");
			SetTopicSequence( "topics_arzt_top_a16_arzt_kapitaen", "seq01");
		}

		private void entry_spoken_action( object eventdata )
		{
			SetTopicActive( "topics_arzt_top_a16_arzt_kapitaen", false );
		}

		private void entry_inactive_action( object eventdata )
		{
			SetTopicActive( "topics_arzt_top_a16_arzt_kapitaen", false );
		}

		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			// Lookup is exact and case-sensitive; any other name, or null, gives null.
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
			return null;
		}	
	}
}
