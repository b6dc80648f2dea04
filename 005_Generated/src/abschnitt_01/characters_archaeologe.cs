/*
 * Gathers the handlers of the characters_archaeologe asset as private methods named entry_… and
 * transition_…, each calling inherited LogicBase helpers with the asset's own id first. They are
 * reached only through GetActionDelegate, which hands them out by exact method name, and
 * GetConditionDelegate offers none. One handler sends erstes_treffen to scenes_a01_grossraumwagon,
 * while that scene's code sends start to this asset.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "character", asset name "archaeologe".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class characters_archaeologe : LogicBase
	{
		/// <summary>
		/// Entry handler for the kabine state. Unlike entry_talk1_action and entry_ex1_action, it
		/// sets both the examine and the talk sequence, plus the default dialog group kabine.
		/// </summary>
		private void entry_kabine_action (Object eventdata)  
		{
			SetDefaultDialogGroup("characters_archaeologe","kabine");
			SetInteractionMode("characters_archaeologe","talk");
			SetInteractionSequence("characters_archaeologe","examine","examineSequence02");
			SetCurrentMouseOverText("characters_archaeologe","mouseOverText03");
			SetInteractionSequence("characters_archaeologe","talk","talkSequence04");
		}

		/// <summary>
		/// Only replaces the talk sequence with "none". Interaction mode and mouse-over text stay
		/// as an earlier handler left them.
		/// </summary>
		private void entry_talk2_action (Object eventdata)  
		{
			SetInteractionSequence("characters_archaeologe","talk","none");
		}

		private void entry_talk1_action (Object eventdata)  
		{
			SetInteractionMode("characters_archaeologe","talk");
			SetInteractionSequence("characters_archaeologe","talk","talkSequence01");
			SetCurrentMouseOverText("characters_archaeologe","mouseOverText02");
		}

		private void entry_ex1_action (Object eventdata)  
		{
			SetInteractionMode("characters_archaeologe","examine");
			SetInteractionSequence("characters_archaeologe","examine","examineSequence01");
			SetCurrentMouseOverText("characters_archaeologe","mouseOverText01");
		}

		private void transition_undefined_action (Object eventdata)  
		{
			StartDialog("characters_archaeologe");
		}

		private void transition_undefined6_action (Object eventdata)  
		{
			RemoveFromScenes("characters_archaeologe");
			SetLocation("characters_archaeologe","pos02");
		}

		private void transition_undefined8_action (Object eventdata)  
		{
			SetProperty("characters_archaeologe","ohneTasse",true);
		}

		/// <summary>
		/// Besides starting the dialog, it notifies scenes_a01_grossraumwagon with the message
		/// erstes_treffen and no payload.
		/// </summary>
		private void transition_undefined2_action (Object eventdata)  
		{
			StartDialog("characters_archaeologe");
			SendToAsset("scenes_a01_grossraumwagon","erstes_treffen", null);
		}

		/// <summary>
		/// Plays talkSequence02 when the zange property of characters_ohi is false and
		/// talkSequence03 when it is true. Because the value is a bool, exactly one branch runs,
		/// and the property is read a second time only when it is true.
		/// </summary>
		private void transition_undefined7_action (Object eventdata)  
		{
			if(GetProperty<bool>("characters_ohi", "zange") == false)
			{
				PlaySequence("characters_archaeologe","talkSequence02");
			}
			else if(GetProperty<bool>("characters_ohi", "zange") == true)
			{
				PlaySequence("characters_archaeologe","talkSequence03");
			}
		}

		private void transition_undefined9_action (Object eventdata)  
		{
			SetLocation("characters_archaeologe","pos01");
		}

		/// <summary>
		/// Maps a handler's method name to a new ActionDelegate bound to this instance. Matching is
		/// exact and case-sensitive, and an unknown or null name falls to default and returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_kabine_action":
				return new ActionDelegate(this.entry_kabine_action);
			case "entry_talk2_action":
				return new ActionDelegate(this.entry_talk2_action);
			case "entry_talk1_action":
				return new ActionDelegate(this.entry_talk1_action);
			case "entry_ex1_action":
				return new ActionDelegate(this.entry_ex1_action);
			case "transition_undefined_action":
				return new ActionDelegate(this.transition_undefined_action);
			case "transition_undefined6_action":
				return new ActionDelegate(this.transition_undefined6_action);
			case "transition_undefined8_action":
				return new ActionDelegate(this.transition_undefined8_action);
			case "transition_undefined2_action":
				return new ActionDelegate(this.transition_undefined2_action);
			case "transition_undefined7_action":
				return new ActionDelegate(this.transition_undefined7_action);
			case "transition_undefined9_action":
				return new ActionDelegate(this.transition_undefined9_action);
			default:
				return null;
			}
		}
		
		/// <summary>
		/// This asset has no conditions, so every name, null included, returns null.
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
