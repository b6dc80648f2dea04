/*
 * Gives the item keyed "items_a02_salonwagen_bar_champagner" only an examine entry and an off
 * entry. There are no transitions or conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_salonwagen_bar_champagner 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    /// <summary>
    /// Sets examine mode with "examineSequence01" and "mouseOverText01".
    /// </summary>
    void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bar_champagner", "examine");
        SetInteractionSequence("items_a02_salonwagen_bar_champagner", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_salonwagen_bar_champagner", "mouseOverText01");
    }

    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bar_champagner", "none");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Only the two entry names resolve; every other name, including any transition name, returns
	/// null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_unexamined_action" : return new ActionDelegate(entry_unexamined_action);
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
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
