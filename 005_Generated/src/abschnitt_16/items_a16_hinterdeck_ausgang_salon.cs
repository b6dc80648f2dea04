/*
 * Gives the item items_a16_hinterdeck_ausgang_salon its behaviour. The entry action, keyed by the
 * item's own id, sets the interaction mode to leave, binds leaveSequence01 to that mode and
 * chooses mouseOverText01. The transition action calls GoToScene with scenes_a16_salon.
 */
#pragma warning disable
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_hinterdeck_ausgang_salon:LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a16_hinterdeck_ausgang_salon","leave");
			SetInteractionSequence("items_a16_hinterdeck_ausgang_salon","leave","leaveSequence01");
			SetCurrentMouseOverText("items_a16_hinterdeck_ausgang_salon","mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a16_salon");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_door_action":
					return entry_door_action;

				case "transition_transition_action":
					return transition_transition_action;

				default:
					return null;
			}
		}
		
		/// <summary>
		/// No condition names are mapped, so every lookup returns null.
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
#pragma warning restore
