/*
 * Gives an item two named handlers and exposes them through GetActionDelegate by exact name. One
 * sets examine mode with examineSequence01 and mouseOverText01, and the other sets mode none. No
 * condition names are mapped, so GetConditionDelegate returns null for all input.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_kabine_archaeologe_flaschen_und_buecher : LogicBase
		{
		

			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a01_kabine_archaeologe_flaschen_und_buecher","examine");
				SetInteractionSequence("items_a01_kabine_archaeologe_flaschen_und_buecher","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_kabine_archaeologe_flaschen_und_buecher","mouseOverText01");
			}
			
			
			
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_kabine_archaeologe_flaschen_und_buecher","none");
			}
			


			/// <summary>
			/// Any name other than the two handler names, including null, reaches default and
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
