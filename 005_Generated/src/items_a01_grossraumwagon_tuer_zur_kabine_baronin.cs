/*
 * Runs a cabin door through examine, use and off stages by name, setting its mode, examine and use
 * sequences and mouse-over text. Entering the known stage records brieftasche_known. Transition
 * handlers open a dialog with characters_baronin or characters_butler. Which use sequence plays
 * depends on that character's count of active default-group topics.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_tuer_zur_kabine_baronin : LogicBase
		{
		

			private void entry_ex1_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zur_kabine_baronin","examine");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_baronin","mouseOverText01");
			}
			
			
			
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zur_kabine_baronin","none");
			}
			
			
			
			/// <summary>
			/// Only entry_use1_action sets the use mode. entry_use2_action, entry_use4_action and
			/// entry_use5_action keep the mode already set and change only the sequences and text.
			/// </summary>
			private void entry_use1_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zur_kabine_baronin","use");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","examine","none");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_baronin","mouseOverText02");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","use","useSequence01");
			}
			
			
			
			/// <summary>
			/// Sets brieftasche_known on this door asset; no handler in this class reads it.
			/// </summary>
			private void entry_baronin_known_action(object eventdata)
			{
				SetProperty("items_a01_grossraumwagon_tuer_zur_kabine_baronin","brieftasche_known",true);
			}
			
			
			
			private void entry_use4_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","examine","none");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_baronin","mouseOverText02");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","use","useSequence04");
			}
			
			
			
			/// <summary>
			/// Has the same effect as entry_use2_action: both clear the examine and use sequences
			/// to none and show mouseOverText02.
			/// </summary>
			private void entry_use5_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","examine","none");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_baronin","mouseOverText02");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","use","none");
			}
			
			
			
			private void entry_use2_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","examine","none");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zur_kabine_baronin","mouseOverText02");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","use","none");
			}
			
			
			
			/// <summary>
			/// Sends dialog to characters_baronin unconditionally and plays no sequence.
			/// </summary>
			private void transition_undefined2_action(object eventdata)
			{
				SendToAsset("characters_baronin","dialog",null);
			}
			
			
			
			/// <summary>
			/// A count above zero plays useSequence05 and then sends dialog to characters_baronin.
			/// A count of zero or less plays useSequence06 and sends nothing. Example: one active
			/// topic gives useSequence05 followed by the dialog message.
			/// </summary>
			private void transition_undefined3_action(object eventdata)
			{
				if(GetActiveGroupTopicCount("characters_baronin","default")>0)
				{
					PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","useSequence05");
					SendToAsset("characters_baronin","dialog",null);
				}
				else
				{
					PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","useSequence06");
				}
			}
			
			
			
			/// <summary>
			/// Unlike transition_undefined3_action, dialog goes to characters_butler in both
			/// branches. The count only chooses the sequence: useSequence02 when above zero,
			/// useSequence03 otherwise.
			/// </summary>
			private void transition_undefined5_action(object eventdata)
			{
				if(GetActiveGroupTopicCount("characters_butler","default")>0)
				{
					PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","useSequence02");
					SendToAsset("characters_butler","dialog",null);
				}
				else
				{
					PlaySequence("items_a01_grossraumwagon_tuer_zur_kabine_baronin","useSequence03");
					SendToAsset("characters_butler","dialog",null);
				}
			}
			


			/// <summary>
			/// Ten handler names map to delegates; a misspelled name returns null rather than
			/// failing here.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_ex1_action":
						return new ActionDelegate(this.entry_ex1_action);
					
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					case "entry_use1_action":
						return new ActionDelegate(this.entry_use1_action);
					
					case "entry_baronin_known_action":
						return new ActionDelegate(this.entry_baronin_known_action);
					
					case "entry_use4_action":
						return new ActionDelegate(this.entry_use4_action);
					
					case "entry_use5_action":
						return new ActionDelegate(this.entry_use5_action);
					
					case "entry_use2_action":
						return new ActionDelegate(this.entry_use2_action);
					
					case "transition_undefined2_action":
						return new ActionDelegate(this.transition_undefined2_action);
					
					case "transition_undefined3_action":
						return new ActionDelegate(this.transition_undefined3_action);
					
					case "transition_undefined5_action":
						return new ActionDelegate(this.transition_undefined5_action);
					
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
