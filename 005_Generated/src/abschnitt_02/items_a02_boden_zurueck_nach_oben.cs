/*
 * Gives the item keyed "items_a02_boden_zurueck_nach_oben" a "leave" mode with one mouse-over
 * text. On its transition, it reads two bool properties of the torch asset and enqueues one of two
 * leave sequences. Condition lookup always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_boden_zurueck_nach_oben 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    void entry_leave_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_zurueck_nach_oben", "leave");
        SetCurrentMouseOverText("items_a02_boden_zurueck_nach_oben", "mouseOverText01");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
    void transition_transition_action(object eventdata)
    {
        {
            // Example: brennt false and fackel_aktiv true gives leaveSequence02, and brennt true
            // alone also gives leaveSequence02.
            var temp1 = GetProperty<bool>("items_a02_salonwagen_fackel", "brennt");
            var temp2 = GetProperty<bool>("items_a02_salonwagen_fackel", "fackel_aktiv");
            if (temp1 || temp2)
            {
                EnqueueSequence("items_a02_boden_zurueck_nach_oben", "leaveSequence02");
                return;
            }
        }
        {
            // This block is reached only when both flags were false, so !temp3 holds and
            // leaveSequence01 is enqueued. The result is that exactly one sequence is queued per
            // call.
            var temp3 = GetProperty<bool>("items_a02_salonwagen_fackel", "fackel_aktiv");
            if (!temp3)
            {
                EnqueueSequence("items_a02_boden_zurueck_nach_oben", "leaveSequence01");
                return;
            }
        }
    }
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Two action names are known; all others return null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_leave_action" : return new ActionDelegate(entry_leave_action);
			case "transition_transition_action" : return new ActionDelegate(transition_transition_action);
		}
		return null;
	}

	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
	#endregion DelegateMapper
}
}
