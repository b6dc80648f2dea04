/*
 * Switches the item keyed "items_a02_boden_schwengel" between off, examine and use. The two
 * examine entries differ only in their sequence. The single transition action notifies
 * "items_a02_boden_kopplung" with "schwengel_geloest", which ties this lever to the coupling
 * item's logic. No conditions are defined, so condition lookup always yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_boden_schwengel 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    void entry_examine1_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_schwengel", "examine");
        SetInteractionSequence("items_a02_boden_schwengel", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_boden_schwengel", "mouseOverText01");
    }

    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_schwengel", "none");
    }

    /// <summary>
    /// Use mode pairs with "mouseOverText02", while both examine entries use "mouseOverText01".
    /// </summary>
    void entry_use1_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_schwengel", "use");
        SetInteractionSequence("items_a02_boden_schwengel", "use", "useSequence01");
        SetCurrentMouseOverText("items_a02_boden_schwengel", "mouseOverText02");
    }

    /// <summary>
    /// Identical to entry_examine1_action apart from choosing "examineSequence02".
    /// </summary>
    void entry_ex2_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_schwengel", "examine");
        SetInteractionSequence("items_a02_boden_schwengel", "examine", "examineSequence02");
        SetCurrentMouseOverText("items_a02_boden_schwengel", "mouseOverText01");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
    /// <summary>
    /// Sends only the event name to the coupling asset; eventdata is ignored.
    /// </summary>
    void transition_transition2_action(object eventdata)
    {
        SendToAsset("items_a02_boden_kopplung", "schwengel_geloest");
    }
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Exact-name lookup over the five action methods; an unknown name returns null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_examine1_action" : return new ActionDelegate(entry_examine1_action);
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
			case "entry_use1_action" : return new ActionDelegate(entry_use1_action);
			case "entry_ex2_action" : return new ActionDelegate(entry_ex2_action);
			case "transition_transition2_action" : return new ActionDelegate(transition_transition2_action);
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
