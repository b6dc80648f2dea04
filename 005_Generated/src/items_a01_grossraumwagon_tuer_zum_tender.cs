/*
 * Gives one door two named handlers and maps only those two names to delegates; every other action
 * or condition name returns null. One handler sets up examining with examineSequence01 and
 * mouseOverText01, and the other sets the interaction mode to none.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_tuer_zum_tender : LogicBase
		{
		

			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zum_tender","examine");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zum_tender","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zum_tender","mouseOverText01");
			}
			
			
			
			/// <summary>
			/// Only the mode is reset here; the examine sequence and mouse-over text are not
			/// changed.
			/// </summary>
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zum_tender","none");
			}
			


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
