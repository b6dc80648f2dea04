/*
 * Moves the item keyed "items_a02_salonwagen_alkohol" from examine to take to off. On the take
 * transition it plays one of two take sequences, depending on whether the torch asset is in the
 * state "inactive". No conditions exist, so GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_salonwagen_alkohol 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    void entry_unexamined_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_alkohol", "examine");
        SetInteractionSequence("items_a02_salonwagen_alkohol", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_salonwagen_alkohol", "mouseOverText01");
    }

    /// <summary>
    /// Stores "none" as the take sequence name. The take sequences named in this file are played
    /// directly by transition_transition2_action instead.
    /// </summary>
    void entry_take1_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_alkohol", "take");
        SetCurrentMouseOverText("items_a02_salonwagen_alkohol", "mouseOverText02");
        SetInteractionSequence("items_a02_salonwagen_alkohol", "take", "none");
    }

    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_alkohol", "none");
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
    /// <summary>
    /// Checks the torch asset's state, not a property. If the torch is "inactive", it plays
    /// takeSequence01 and returns. In every other state it falls through to takeSequence02, so
    /// exactly one sequence plays.
    /// </summary>
    void transition_transition2_action(object eventdata)
    {
        {
            var temp1 = AssetInState("items_a02_salonwagen_fackel", "inactive");
            if (temp1)
            {
                PlaySequence("items_a02_salonwagen_alkohol", "takeSequence01");
                return;
            }
        }
        PlaySequence("items_a02_salonwagen_alkohol", "takeSequence02");
    }
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Exact-name lookup over four action methods; anything else returns null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_unexamined_action" : return new ActionDelegate(entry_unexamined_action);
			case "entry_take1_action" : return new ActionDelegate(entry_take1_action);
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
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
