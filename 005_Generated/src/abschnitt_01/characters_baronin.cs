/*
 * Handlers for the characters_baronin asset. One entry handler prepares talk mode, the examine
 * sequence, mouse-over text and the no-topic sequence. One transition starts its dialog, and
 * another forwards the incoming event. GetActionDelegate exposes them by exact name.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "character", asset name "baronin".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class characters_baronin : LogicBase
	{
		private void entry_State1_action (Object eventdata)  
		{
			SetInteractionMode("characters_baronin","talk");
			SetInteractionSequence("characters_baronin","examine","examineSequence01");
			SetCurrentMouseOverText("characters_baronin","mouseOverText01");
			SetNoTopicSequence("characters_baronin","noTalk01");
		}

		private void transition_undefined_action (Object eventdata)  
		{
			StartDialog("characters_baronin");
		}

		private void transition_undefined1_action (Object eventdata)  
		{
			// Forwards the event unchanged as message tender to whatever asset id the knowledge
			// parameter of this asset holds, so the target comes from data rather than from a
			// fixed id.
			SendToAsset(GetParam("characters_baronin", "knowledge"),"tender",eventdata);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_State1_action":
				return new ActionDelegate(this.entry_State1_action);
			case "transition_undefined_action":
				return new ActionDelegate(this.transition_undefined_action);
			case "transition_undefined1_action":
				return new ActionDelegate(this.transition_undefined1_action);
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
