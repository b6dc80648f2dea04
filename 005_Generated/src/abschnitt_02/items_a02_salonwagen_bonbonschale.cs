/*
 * Runs the candy bowl item keyed "items_a02_salonwagen_bonbonschale". Its entries grow and shrink
 * a list of used-by items: the unexamined and ex2 entries register usedByItem01, mit_rum removes
 * it, ex3 adds usedByItem02 and "item01", and ex4 adds items 03 to 05 and drops usedByItem02. Two
 * transition actions read flags on the curtain or the torch asset and play one matching response
 * sequence. Four conditions match the event data against single item keys.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
[Serializable]
#region ContextDefinition
public class items_a02_salonwagen_bonbonschale 
	:
	LogicBase
#endregion ContextDefinition
{
	#region DelegateEntryActions
    /// <summary>
    /// Registers usedByItem01 with its sequence and conditioned text without setting a mode, so the
    /// mode stays as it was.
    /// </summary>
    void entry_unexamined_action(object eventdata)
    {
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem01");
        SetUsedByInteractionSequence("items_a02_salonwagen_bonbonschale", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo01_01", "usedByItem01", null);
    }

    void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bonbonschale", "none");
    }

    /// <summary>
    /// The only entry here that sets examine mode; ex2, ex3 and ex4 change only the examine
    /// sequence.
    /// </summary>
    void entry_ex1_action(object eventdata)
    {
        SetInteractionMode("items_a02_salonwagen_bonbonschale", "examine");
        SetInteractionSequence("items_a02_salonwagen_bonbonschale", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a02_salonwagen_bonbonschale", "mouseOverText01");
    }

    /// <summary>
    /// Repeats the used-by registration from entry_unexamined_action and also moves examine to
    /// "examineSequence02".
    /// </summary>
    void entry_ex2_action(object eventdata)
    {
        SetInteractionSequence("items_a02_salonwagen_bonbonschale", "examine", "examineSequence02");
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem01");
        SetUsedByInteractionSequence("items_a02_salonwagen_bonbonschale", "usedByItem01", "usedBySequence01_01");
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo01_01", "usedByItem01", null);
    }

    /// <summary>
    /// Removes only usedByItem01; items added by later entries are untouched.
    /// </summary>
    void entry_mit_rum_action(object eventdata)
    {
        RemoveItemFromInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem01");
    }

    /// <summary>
    /// Registers two keys, "usedByItem02" and "item01", with the same sequence
    /// "usedBySequence02_01" and the same text "usedByMo02_01", so both give the same response.
    /// </summary>
    void entry_ex3_action(object eventdata)
    {
        SetInteractionSequence("items_a02_salonwagen_bonbonschale", "examine", "examineSequence03");
        SetCurrentMouseOverText("items_a02_salonwagen_bonbonschale", "mouseOverText02");
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem02");
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "item01");
        SetUsedByInteractionSequence("items_a02_salonwagen_bonbonschale", "usedByItem02", "usedBySequence02_01");
        SetUsedByInteractionSequence("items_a02_salonwagen_bonbonschale", "item01", "usedBySequence02_01");
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo02_01", "usedByItem02", null);
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo02_01", "item01", null);
    }

    /// <summary>
    /// Removes usedByItem02, but "item01", registered alongside it in entry_ex3_action, stays.
    /// Items 03 and 04 get conditioned texts but no used-by sequence here, while usedByItem05 gets
    /// both.
    /// </summary>
    void entry_ex4_action(object eventdata)
    {
        SetInteractionSequence("items_a02_salonwagen_bonbonschale", "examine", "examineSequence04");
        SetCurrentMouseOverText("items_a02_salonwagen_bonbonschale", "mouseOverText03");
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem03");
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem04");
        RemoveItemFromInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem02");
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo03_01", "usedByItem03", null);
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo04_01", "usedByItem04", null);
        AddItemToInteractionList("items_a02_salonwagen_bonbonschale", "usedByItem05");
        SetUsedByInteractionSequence("items_a02_salonwagen_bonbonschale", "usedByItem05", "usedBySequence05_01");
        SetCurrentMouseOverTextConditioned("items_a02_salonwagen_bonbonschale", "usedByMo05_01", "usedByItem05", null);
    }

	#endregion DelegateEntryActions
	#region DelegateTransitionActions
    /// <summary>
    /// Picks a response from the curtain's flags. With neither flag set, it plays 03_01. With
    /// mit_rum only, it plays 03_02. With mit_oel set, it plays 03_03 whatever mit_rum is. All four
    /// flag combinations lead to exactly one sequence.
    /// </summary>
    void transition_undefined8_action(object eventdata)
    {
        {
            var temp1 = GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_rum");
            var temp2 = GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel");
            if (!temp1 && !temp2)
            {
                PlaySequence("items_a02_salonwagen_bonbonschale", "usedBySequence03_01");
                return;
            }
        }
        {
            var temp3 = GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_rum");
            var temp4 = GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel");
            if (temp3 && !temp4)
            {
                PlaySequence("items_a02_salonwagen_bonbonschale", "usedBySequence03_02");
                return;
            }
        }
        {
            var temp5 = GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel");
            if (temp5)
            {
                PlaySequence("items_a02_salonwagen_bonbonschale", "usedBySequence03_03");
                return;
            }
        }
    }

    /// <summary>
    /// Oil has priority over alcohol. If mit_oel is set, it plays 04_03 and sends "entzuendet" to
    /// the torch, even when alkohol is also set. With alkohol only, it plays 04_02. With neither
    /// flag, it plays 04_01. Every combination plays exactly one sequence.
    /// </summary>
    void transition_undefined9_action(object eventdata)
    {
        {
            var temp1 = GetProperty<bool>("items_a02_salonwagen_fackel", "mit_oel");
            if (temp1)
            {
                PlaySequence("items_a02_salonwagen_bonbonschale", "usedBySequence04_03");
                SendToAsset("items_a02_salonwagen_fackel", "entzuendet");
                return;
            }
        }
        {
            var temp2 = GetProperty<bool>("items_a02_salonwagen_fackel", "alkohol");
            if (temp2)
            {
                PlaySequence("items_a02_salonwagen_bonbonschale", "usedBySequence04_02");
                return;
            }
        }
        {
            var temp3 = GetProperty<bool>("items_a02_salonwagen_fackel", "alkohol");
            var temp4 = GetProperty<bool>("items_a02_salonwagen_fackel", "mit_oel");
            if (!temp3 && !temp4)
            {
                PlaySequence("items_a02_salonwagen_bonbonschale", "usedBySequence04_01");
                return;
            }
        }
    }
	#endregion DelegateTransitionActions
	#region DelegateTransitionConditions
    /// <summary>
    /// Each condition below casts eventdata to string and tests it for one key. A null eventdata
    /// gives false, and a non-string object throws InvalidCastException.
    /// </summary>
    bool transition_undefined2_cond(object eventdata)
    {
        return ((string)eventdata == "items_a02_salonwagen_rum");
    }

    bool transition_undefined5_cond(object eventdata)
    {
        return ((string)eventdata == "items_a02_salonwagen_streichholz");
    }

    bool transition_undefined8_cond(object eventdata)
    {
        return ((string)eventdata == "items_a02_salonwagen_vorhang");
    }

    bool transition_undefined9_cond(object eventdata)
    {
        return ((string)eventdata == "items_a02_salonwagen_fackel");
    }
	#endregion DelegateTransitionConditions
	#region DelegateMapper
	/// <summary>
	/// Exact-name lookup over the seven entry actions and two transition actions; an unknown name
	/// returns null.
	/// </summary>
	public override ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "entry_unexamined_action" : return new ActionDelegate(entry_unexamined_action);
			case "entry_off_action" : return new ActionDelegate(entry_off_action);
			case "entry_ex1_action" : return new ActionDelegate(entry_ex1_action);
			case "entry_ex2_action" : return new ActionDelegate(entry_ex2_action);
			case "entry_mit_rum_action" : return new ActionDelegate(entry_mit_rum_action);
			case "entry_ex3_action" : return new ActionDelegate(entry_ex3_action);
			case "entry_ex4_action" : return new ActionDelegate(entry_ex4_action);
			case "transition_undefined8_action" : return new ActionDelegate(transition_undefined8_action);
			case "transition_undefined9_action" : return new ActionDelegate(transition_undefined9_action);
		}
		return null;
	}

	/// <summary>
	/// Resolves the four condition names; the action mapper has no entries named with undefined2 or
	/// undefined5.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName)
		{
			case "transition_undefined2_cond" : return new ConditionDelegate(transition_undefined2_cond);
			case "transition_undefined5_cond" : return new ConditionDelegate(transition_undefined5_cond);
			case "transition_undefined8_cond" : return new ConditionDelegate(transition_undefined8_cond);
			case "transition_undefined9_cond" : return new ConditionDelegate(transition_undefined9_cond);
		}
		return null;
	}
	#endregion DelegateMapper
}
}
