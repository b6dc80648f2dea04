/*
 * Opens the butler goodbye topic. Its single entry action marks the topic active and assigns its
 * title key and dialogue sequence key. That action is reached only through GetActionDelegate, by
 * the name entry_active_action.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class topics__top_a01_butler_goodbye  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void entry_active_action( object eventdata )
		{
			this.SetTopicActive("topics__top_a01_butler_goodbye", true);
			this.SetTopicTitle("topics__top_a01_butler_goodbye", "title01");
			this.SetTopicSequence("topics__top_a01_butler_goodbye", "seq01");
		}
	
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "entry_active_action":return entry_active_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
		
			
			return null;
		}
	}
}
