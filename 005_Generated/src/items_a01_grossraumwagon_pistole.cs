/*
 * Gives one item two handler states and exposes them by name through GetActionDelegate; no
 * condition names are mapped. One state sets up examining with the first examine sequence and
 * mouse-over text, and the other sets the interaction mode to none.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_pistole : LogicBase
		{
		

			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_pistole","examine");
				SetInteractionSequence("items_a01_grossraumwagon_pistole","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_pistole","mouseOverText01");
			}
			
			
			
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_pistole","none");
			}
			


			/// <summary>
			/// Only entry_unexamined_action and entry_off_action yield a delegate; every other name
			/// returns null.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_unexamined_action":
						return new ActionDelegate(this.entry_unexamined_action);
					
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					default:
						return null;
				}
			}
			
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					default:
						return null;
				}
			}
		}
	}
}
