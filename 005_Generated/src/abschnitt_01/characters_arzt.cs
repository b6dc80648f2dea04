/*
 * Handlers for the characters_arzt asset. Entry handlers set its talk and examine sequences,
 * mouse-over text and no-topic sequence, or switch interaction off. Transition handlers start its
 * dialog, remove it from scenes or change its visual state. GetActionDelegate exposes them by
 * exact method name, and there are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "character", asset name "arzt".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class characters_arzt : LogicBase
	{
		private void entry_no_topics_action (Object eventdata)  
		{
			SetInteractionSequence("characters_arzt","talk","talkSequence03");
		}

		private void entry_talk2_action (Object eventdata)  
		{
			SetInteractionSequence("characters_arzt","talk","talkSequence02");
		}

		/// <summary>
		/// The fullest setup of this asset: mode talk, both sequences, mouse-over text and the
		/// noTalk01 no-topic sequence. entry_talk2_action and entry_no_topics_action swap only the
		/// talk sequence and keep the rest.
		/// </summary>
		private void entry_talk1_action (Object eventdata)  
		{
			SetInteractionMode("characters_arzt","talk");
			SetInteractionSequence("characters_arzt","talk","talkSequence01");
			SetInteractionSequence("characters_arzt","examine","examineSequence01");
			SetCurrentMouseOverText("characters_arzt","mouseOverText02");
			SetNoTopicSequence("characters_arzt","noTalk01");
		}

		/// <summary>
		/// Sets interaction mode to none but leaves the asset in its scenes. Removal happens
		/// separately, in transition_undefined5_action.
		/// </summary>
		private void entry_verschwunden_action (Object eventdata)  
		{
			SetInteractionMode("characters_arzt","none");
		}

		private void transition_undefined5_action (Object eventdata)  
		{
			RemoveFromScenes("characters_arzt");
		}

		private void transition_undefined_action (Object eventdata)  
		{
			StartDialog("characters_arzt");
		}

		private void transition_undefined2_action (Object eventdata)  
		{
			StartDialog("characters_arzt");
		}

		private void transition_undefined4_action (Object eventdata)  
		{
			SetVisualState("characters_arzt","sitzenZeitungLesen");
		}


		/// <summary>
		/// Returns a new ActionDelegate for a matching method name and null otherwise, including
		/// for a null name.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_no_topics_action":
				return new ActionDelegate(this.entry_no_topics_action);
			case "entry_talk2_action":
				return new ActionDelegate(this.entry_talk2_action);
			case "entry_talk1_action":
				return new ActionDelegate(this.entry_talk1_action);
			case "entry_verschwunden_action":
				return new ActionDelegate(this.entry_verschwunden_action);
			case "transition_undefined5_action":
				return new ActionDelegate(this.transition_undefined5_action);
			case "transition_undefined_action":
				return new ActionDelegate(this.transition_undefined_action);
			case "transition_undefined2_action":
				return new ActionDelegate(this.transition_undefined2_action);
			case "transition_undefined4_action":
				return new ActionDelegate(this.transition_undefined4_action);
			default:
				return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			default:
				return null;
			}
		}
	}
}
