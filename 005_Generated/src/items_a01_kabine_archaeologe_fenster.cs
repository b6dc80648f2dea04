/*
 * Moves a window through examine stages ex1 to ex4 and an off stage. ex1 sets examine mode, the
 * first sequence and text, and registers usedByItem01 with its used-by sequence and conditioned
 * text. Later stages only swap sequences and text. The off stage sets mode none and the off
 * property, which the archaeologe cabin door reads when picking a use sequence. A condition
 * matches event data equal to items_a01_salonwagen_graphitpulver.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_kabine_archaeologe_fenster : LogicBase
		{
		

			/// <summary>
			/// Leaves usedByItem01, added in entry_ex1_action, in the interaction list; only the
			/// mode and the off property change.
			/// </summary>
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_kabine_archaeologe_fenster","none");
				SetProperty("items_a01_kabine_archaeologe_fenster","off",true);
			}
			
			
			
			private void entry_ex4_action(object eventdata)
			{
				SetInteractionSequence("items_a01_kabine_archaeologe_fenster","examine","examineSequence04");
				SetCurrentMouseOverText("items_a01_kabine_archaeologe_fenster","mouseOverText02");
			}
			
			
			
			/// <summary>
			/// Only the sequence changes, so the mouse-over text from the previous stage stays.
			/// </summary>
			private void entry_ex3_action(object eventdata)
			{
				SetInteractionSequence("items_a01_kabine_archaeologe_fenster","examine","examineSequence03");
			}
			
			
			
			private void entry_ex2_action(object eventdata)
			{
				SetInteractionSequence("items_a01_kabine_archaeologe_fenster","examine","examineSequence02");
				SetCurrentMouseOverText("items_a01_kabine_archaeologe_fenster","mouseOverText02");
			}
			
			
			
			private void entry_ex1_action(object eventdata)
			{
				SetInteractionMode("items_a01_kabine_archaeologe_fenster","examine");
				SetInteractionSequence("items_a01_kabine_archaeologe_fenster","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_kabine_archaeologe_fenster","mouseOverText01");
				AddItemToInteractionList("items_a01_kabine_archaeologe_fenster","usedByItem01");
				SetUsedByInteractionSequence("items_a01_kabine_archaeologe_fenster","usedByItem01","usedBySequence01_01");
				SetCurrentMouseOverTextConditioned("items_a01_kabine_archaeologe_fenster","usedByMo01_01","usedByItem01",null);
			}
			
			
			
			/// <summary>
			/// Null event data casts and compares false, and a non-string value throws
			/// InvalidCastException. No action delegate is mapped for this transition.
			/// </summary>
			private bool transition_undefined2_cond(object eventdata)
			{
				return ((string)eventdata == "items_a01_salonwagen_graphitpulver");
			}
			


			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					case "entry_ex4_action":
						return new ActionDelegate(this.entry_ex4_action);
					
					case "entry_ex3_action":
						return new ActionDelegate(this.entry_ex3_action);
					
					case "entry_ex2_action":
						return new ActionDelegate(this.entry_ex2_action);
					
					case "entry_ex1_action":
						return new ActionDelegate(this.entry_ex1_action);
					
					default:
						return null;
				}
			}
			
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "transition_undefined2_cond":
						return new ConditionDelegate(this.transition_undefined2_cond);
					
					default:
						return null;
				}
			}
		}
	}
}
