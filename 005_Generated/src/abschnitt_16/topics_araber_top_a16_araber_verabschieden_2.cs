/*
 * Supplies only an activation callback for a dialogue topic, setting it active with title
 * "title01" and sequence "seq01". No deactivating entry or condition exists, so nothing in this
 * class turns the topic off again.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class topics_araber_top_a16_araber_verabschieden_2 : LogicBase
	{
		// entry section
		private void entry_active_action( object eventdata )
		{
			SetTopicActive( "topics_araber_top_a16_araber_verabschieden_2", true );
			SetTopicTitle( "topics_araber_top_a16_araber_verabschieden_2", "title01");
			SetTopicSequence( "topics_araber_top_a16_araber_verabschieden_2", "seq01");
		}
	
		//actions methodmap
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "entry_active_action":
					return new ActionDelegate( entry_active_action );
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
