/*
 * Supplies the named callbacks for the item keyed "items_a02_boden_koppelungsmechanismus". Each
 * callback passes that key to inherited LogicBase helpers, which set the interaction mode, the
 * sequences, the used-by item list and the mouse-over texts. The two mapper methods hand the
 * callbacks out by their exact method name and return null for any other name. The one condition
 * accepts either of two salon car item keys as event data. The one transition action sends
 * "mit_oel" to the torch asset.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_boden_koppelungsmechanismus 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_koppelungsmechanismus", "none");
    }

    /// <summary>
    /// Leaves the current mode as it is and only switches the use sequence. It then registers two
    /// used-by items, each with its own sequence and conditioned mouse-over text: "usedByItem01"
    /// gets the "01_01" names and "usedByItem02" gets the "02_01" names.
    /// </summary>
    void entry_use2_action(object eventdata)
    {
        SetInteractionSequence("items_a02_boden_koppelungsmechanismus", "use", "useSequence02");
        AddItemToInteractionList("items_a02_boden_koppelungsmechanismus", "usedByItem01");
        AddItemToInteractionList("items_a02_boden_koppelungsmechanismus", "usedByItem02");
        SetUsedByInteractionSequence("items_a02_boden_koppelungsmechanismus", "usedByItem01", "usedBySequence01_01");
        SetUsedByInteractionSequence("items_a02_boden_koppelungsmechanismus", "usedByItem02", "usedBySequence02_01");
        SetCurrentMouseOverTextConditioned("items_a02_boden_koppelungsmechanismus", "usedByMo01_01", "usedByItem01", null);
        SetCurrentMouseOverTextConditioned("items_a02_boden_koppelungsmechanismus", "usedByMo02_01", "usedByItem02", null);
    }

    void entry_use1_action(object eventdata)
    {
        SetInteractionMode("items_a02_boden_koppelungsmechanismus", "use");
        SetInteractionSequence("items_a02_boden_koppelungsmechanismus", "use", "useSequence01");
        SetInteractionSequence("items_a02_boden_koppelungsmechanismus", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_boden_koppelungsmechanismus", "mouseOverText01");
    }

    /// <summary>
    /// Keeps "useSequence02" but removes both used-by items that entry_use2_action registered. The
    /// sequences and mouse-over texts set for them there are not cleared here.
    /// </summary>
    void entry_oel_abgeschmiert_action(object eventdata)
    {
        SetInteractionSequence("items_a02_boden_koppelungsmechanismus", "use", "useSequence02");
        RemoveItemFromInteractionList("items_a02_boden_koppelungsmechanismus", "usedByItem01");
        RemoveItemFromInteractionList("items_a02_boden_koppelungsmechanismus", "usedByItem02");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
    /// <summary>
    /// Ignores eventdata and only forwards the event name "mit_oel" to the torch asset.
    /// </summary>
    void transition_undefined_action(object eventdata)
    {
        SendToAsset("items_a02_salonwagen_fackel", "mit_oel");
    }
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
    /// <summary>
    /// Compares eventdata as a string against the torch key and the curtain key. A null eventdata
    /// matches neither, so the result is false. A non-string object makes the cast throw
    /// InvalidCastException.
    /// </summary>
    bool transition_undefined_cond(object eventdata)
    {
        return (((string)eventdata == "items_a02_salonwagen_fackel") || ((string)eventdata == "items_a02_salonwagen_vorhang"));
    }
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Matches the name exactly and case-sensitively against the five action names and wraps the
	/// method bound to this instance in a new delegate. An unknown name falls through to null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
			case "entry_use2_action" : return new ActionDelegate(entry_use2_action);
			case "entry_use1_action" : return new ActionDelegate(entry_use1_action);
			case "entry_oel_abgeschmiert_action" : return new ActionDelegate(entry_oel_abgeschmiert_action);
			case "transition_undefined_action" : return new ActionDelegate(transition_undefined_action);
		}
		return null;
	}

	/// <summary>
	/// Only "transition_undefined_cond" is known; every other name returns null.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_undefined_cond" : return new ConditionDelegate(transition_undefined_cond);
		}
		return null;
	}
	#endregion DelegateMapper
}
}
