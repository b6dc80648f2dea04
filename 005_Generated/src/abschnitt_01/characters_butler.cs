/*
 * Handlers for the characters_butler asset. Three entry handlers put it into examine or talk mode
 * with a matching sequence, mouse-over text and the shared noTalk01 no-topic sequence. Four
 * transition handlers either start its dialog or move it to pos02. GetActionDelegate exposes them
 * by exact method name, and GetConditionDelegate has none.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "character", asset name "butler".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class characters_butler : LogicBase
	{
		/// <summary>
		/// Besides setting examine mode, it moves the asset to pos02 and sets the default dialog
		/// group pause, which neither talk entry handler touches.
		/// </summary>
		private void entry_ex1_action (Object eventdata)  
		{
			SetLocation("characters_butler","pos02");
			SetInteractionMode("characters_butler","examine");
			SetInteractionSequence("characters_butler","examine","examineSequence01");
			SetCurrentMouseOverText("characters_butler","mouseOverText01");
			SetNoTopicSequence("characters_butler","noTalk01");
			SetDefaultDialogGroup("characters_butler","pause");
		}

		private void entry_talk1_action (Object eventdata)  
		{
			SetInteractionMode("characters_butler","talk");
			SetInteractionSequence("characters_butler","talk","talkSequence01");
			SetCurrentMouseOverText("characters_butler","mouseOverText02");
			SetNoTopicSequence("characters_butler","noTalk01");
		}

		/// <summary>
		/// Differs from entry_talk1_action only in using talkSequence02 and mouseOverText01.
		/// </summary>
		private void entry_talk2_action (Object eventdata)  
		{
			SetInteractionMode("characters_butler","talk");
			SetInteractionSequence("characters_butler","talk","talkSequence02");
			SetCurrentMouseOverText("characters_butler","mouseOverText01");
			SetNoTopicSequence("characters_butler","noTalk01");
		}

		private void transition_undefined1_action (Object eventdata)  
		{
			StartDialog("characters_butler");
		}

		private void transition_undefined2_action (Object eventdata)  
		{
			StartDialog("characters_butler");
		}

		private void transition_undefined3_action (Object eventdata)  
		{
			// Repeats the pos02 move that entry_ex1_action also makes.
			SetLocation("characters_butler","pos02");
		}

		private void transition_undefined4_action (Object eventdata)  
		{
			StartDialog("characters_butler");
		}

		/// <summary>
		/// Creates a new delegate on each call. An unmatched or null name returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_ex1_action":
				return new ActionDelegate(this.entry_ex1_action);
			case "entry_talk1_action":
				return new ActionDelegate(this.entry_talk1_action);
			case "entry_talk2_action":
				return new ActionDelegate(this.entry_talk2_action);
			case "transition_undefined1_action":
				return new ActionDelegate(this.transition_undefined1_action);
			case "transition_undefined2_action":
				return new ActionDelegate(this.transition_undefined2_action);
			case "transition_undefined3_action":
				return new ActionDelegate(this.transition_undefined3_action);
			case "transition_undefined4_action":
				return new ActionDelegate(this.transition_undefined4_action);
			default:
				return null;
			}
		}
		
		/// <summary>
		/// No conditions: returns null for every name.
		/// </summary>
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
