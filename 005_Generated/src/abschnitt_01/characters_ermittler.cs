/*
 * Handlers for the characters_ermittler asset. Three entry handlers each set its default dialog
 * group, to default, aufgeben or aufgeben_brieftasche. One more entry handler sets the noTalk01
 * no-topic sequence, and a single transition starts its dialog. GetActionDelegate exposes them by
 * exact method name.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "character", asset name "ermittler".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class characters_ermittler : LogicBase
	{
		private void entry_State1_action (Object eventdata)  
		{
			SetNoTopicSequence("characters_ermittler","noTalk01");
		}

		private void entry_normal_action (Object eventdata)  
		{
			SetDefaultDialogGroup("characters_ermittler","default");
		}

		private void entry_aufgeben_action (Object eventdata)  
		{
			SetDefaultDialogGroup("characters_ermittler","aufgeben");
		}

		private void entry_aufgeben_brieftasche_action (Object eventdata)  
		{
			SetDefaultDialogGroup("characters_ermittler","aufgeben_brieftasche");
		}

		private void transition_undefined6_action (Object eventdata)  
		{
			StartDialog("characters_ermittler");
		}

		/// <summary>
		/// Returns a fresh ActionDelegate for each known name. Unknown or null names yield null,
		/// and GetConditionDelegate below has no entries at all.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "entry_State1_action":
				return new ActionDelegate(this.entry_State1_action);
			case "entry_normal_action":
				return new ActionDelegate(this.entry_normal_action);
			case "entry_aufgeben_action":
				return new ActionDelegate(this.entry_aufgeben_action);
			case "entry_aufgeben_brieftasche_action":
				return new ActionDelegate(this.entry_aufgeben_brieftasche_action);
			case "transition_undefined6_action":
				return new ActionDelegate(this.transition_undefined6_action);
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
