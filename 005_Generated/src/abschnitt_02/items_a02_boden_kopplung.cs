/*
 * Drives the item keyed "items_a02_boden_kopplung" through examine, use and off states. Each entry
 * sets the matching mode, a numbered sequence and a mouse-over text. The single transition action
 * writes true to this item's "abgekoppelt" property. With no conditions declared,
 * GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_boden_kopplung 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    /// <summary>
    /// Examine entries here pair with "mouseOverText01", and every use entry pairs with
    /// "mouseOverText02".
    /// </summary>
    void entry_ex1_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_kopplung", "examine");
        SetInteractionSequence("items_a02_boden_kopplung", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_boden_kopplung", "mouseOverText01");
    }

    void entry_use1_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_kopplung", "use");
        SetInteractionSequence("items_a02_boden_kopplung", "use", "useSequence01");
        SetCurrentMouseOverText("items_a02_boden_kopplung", "mouseOverText02");
    }

    /// <summary>
    /// Unlike entry_use1_action and entry_use3_action, this does not call SetInteractionMode, so
    /// the mode stays whatever an earlier entry set.
    /// </summary>
    void entry_use2_action(object eventdata)
    {
        SetInteractionSequence("items_a02_boden_kopplung", "use", "useSequence02");
        SetCurrentMouseOverText("items_a02_boden_kopplung", "mouseOverText02");
    }

    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_kopplung", "none");
    }

    void entry_use3_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_kopplung", "use");
        SetInteractionSequence("items_a02_boden_kopplung", "use", "useSequence03");
        SetCurrentMouseOverText("items_a02_boden_kopplung", "mouseOverText02");
    }

    /// <summary>
    /// Same as entry_ex1_action except that it selects "examineSequence02".
    /// </summary>
    void entry_examine_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_kopplung", "examine");
        SetInteractionSequence("items_a02_boden_kopplung", "examine", "examineSequence02");
        SetCurrentMouseOverText("items_a02_boden_kopplung", "mouseOverText01");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
    /// <summary>
    /// Stores a bool true under "abgekoppelt". Nothing in this class writes it back to false.
    /// </summary>
    void transition_transition5_action(object eventdata)
    {
        SetProperty("items_a02_boden_kopplung", "abgekoppelt", true);
    }
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Maps the seven action names to new delegates; any other name returns null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_ex1_action" : return new ActionDelegate(entry_ex1_action);
			case "entry_use1_action" : return new ActionDelegate(entry_use1_action);
			case "entry_use2_action" : return new ActionDelegate(entry_use2_action);
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
			case "entry_use3_action" : return new ActionDelegate(entry_use3_action);
			case "entry_examine_action" : return new ActionDelegate(entry_examine_action);
			case "transition_transition5_action" : return new ActionDelegate(transition_transition5_action);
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
