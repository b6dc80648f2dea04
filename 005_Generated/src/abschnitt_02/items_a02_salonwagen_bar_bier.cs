/*
 * Gives the item keyed "items_a02_salonwagen_bar_bier" three entry states: examine, use and off.
 * Each sets its mode, its sequence and its mouse-over text. There are no transition actions or
 * conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_salonwagen_bar_bier 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bar_bier", "examine");
        SetInteractionSequence("items_a02_salonwagen_bar_bier", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_salonwagen_bar_bier", "mouseOverText01");
    }

    /// <summary>
    /// The use entry switches to "mouseOverText02"; the examine entry uses "mouseOverText01".
    /// </summary>
    void entry_use1_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bar_bier", "use");
        SetInteractionSequence("items_a02_salonwagen_bar_bier", "use", "useSequence01");
        SetCurrentMouseOverText("items_a02_salonwagen_bar_bier", "mouseOverText02");
    }

    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bar_bier", "none");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Maps the three entry names to new delegates; any other name returns null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_unexamined_action" : return new ActionDelegate(entry_unexamined_action);
			case "entry_use1_action" : return new ActionDelegate(entry_use1_action);
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
		}
		return null;
	}

	/// <summary>
	/// No conditions exist, so this returns null for every name.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
	#endregion DelegateMapper
}
}
