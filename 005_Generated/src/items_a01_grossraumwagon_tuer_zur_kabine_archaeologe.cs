/*
 * Controls a locked cabin door through named handlers. The locked stage registers two used-by
 * items, examine and use stages set mode, sequences and mouse-over text, and the open stage
 * unregisters items. transition_undefined3_action marks the door offen and enqueues seq02.
 * transition_undefined4_action picks one of three use sequences from three inputs: the kabine
 * topic count of characters_archaeologe, the SpokenCount of
 * topics_baronin_top_a01_baronin_mitreisende, and the off property that
 * items_a01_kabine_archaeologe_fenster sets in its own off handler.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_tuer_zur_kabine_archaeologe : LogicBase
		{
		

			/// <summary>
			/// Each of the two slots is added to the interaction list, given its own used-by
			/// sequence, and given a conditioned mouse-over text whose last argument is null.
			/// </summary>
			private void entry_abgeschlossen_action(object eventdata)
			{
				AddItemToInteractionList("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByItem01");
				SetUsedByInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByItem01","usedBySequence01_01");
				SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByMo01_01","usedByItem01",null);
				AddItemToInteractionList("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByItem02");
				SetUsedByInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByItem02","usedBySequence02_01");
				SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByMo02_01","usedByItem02",null);
			}
			
			
			
			private void entry_ex1_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","examine");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","mouseOverText01");
			}
			
			
			
			private void entry_ex2_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","examine","examineSequence02");
			}
			
			
			
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","none");
			}
			
			
			
			/// <summary>
			/// Removes item01 as well as both used-by slots that entry_abgeschlossen_action added.
			/// </summary>
			private void entry_offen_action(object eventdata)
			{
				RemoveItemFromInteractionList("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","item01");
				RemoveItemFromInteractionList("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByItem01");
				RemoveItemFromInteractionList("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","usedByItem02");
			}
			
			
			
			/// <summary>
			/// The use sequence is set to none here; transition_undefined4_action plays a use
			/// sequence itself through PlaySequence.
			/// </summary>
			private void entry_use1_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","use");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","use","none");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","mouseOverText03");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","examine","examineSequence03");
			}
			
			
			
			/// <summary>
			/// Uses EnqueueSequence, whereas transition_undefined4_action uses PlaySequence.
			/// </summary>
			private void transition_undefined3_action(object eventdata)
			{
				SetProperty("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","offen",true);
				EnqueueSequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","seq02");
			}
			
			
			
			/// <summary>
			/// Checks in order. With at least one active kabine topic for characters_archaeologe,
			/// useSequence01 plays. Otherwise useSequence03 plays only if SpokenCount is at least
			/// 1.0 and the window's off property is true; the middle test always holds in this
			/// branch because the count is already below 1. Example: count 0, SpokenCount 2.0 and
			/// off true give useSequence03; count 0 with SpokenCount 0.5 gives useSequence02.
			/// </summary>
			private void transition_undefined4_action(object eventdata)
			{
				if(GetActiveGroupTopicCount("characters_archaeologe","kabine")>=1)
				{
					PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","useSequence01");
				}
				else
				{
					if(GetProperty<float>("topics_baronin_top_a01_baronin_mitreisende","SpokenCount")>=1.000000f&&!(GetActiveGroupTopicCount("characters_archaeologe","kabine")>=1)&&GetProperty<bool>("items_a01_kabine_archaeologe_fenster","off"))
					{
						PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","useSequence03");
					}
					else
					{
						PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe","useSequence02");
					}
				}
			}
			


			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_abgeschlossen_action":
						return new ActionDelegate(this.entry_abgeschlossen_action);
					
					case "entry_ex1_action":
						return new ActionDelegate(this.entry_ex1_action);
					
					case "entry_ex2_action":
						return new ActionDelegate(this.entry_ex2_action);
					
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					case "entry_offen_action":
						return new ActionDelegate(this.entry_offen_action);
					
					case "entry_use1_action":
						return new ActionDelegate(this.entry_use1_action);
					
					case "transition_undefined3_action":
						return new ActionDelegate(this.transition_undefined3_action);
					
					case "transition_undefined4_action":
						return new ActionDelegate(this.transition_undefined4_action);
					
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
