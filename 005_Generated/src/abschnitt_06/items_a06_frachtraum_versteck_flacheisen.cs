/*
 * Holds the named handlers for the items_a06_frachtraum_versteck_flacheisen object and hands them
 * out by string through the two binding overrides. Each handler ignores its eventdata argument and
 * passes this object's id to one LogicBase call or a short series of them. No fields are kept, so
 * the only contract is that the case strings match the names a caller asks for.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_frachtraum_versteck_flacheisen : LogicBase
  {

    /// <summary>
    /// Sets the mode to "use" but gives the "use" slot the sequence "none", while the "examine"
    /// slot gets examineSequence01; the two SetInteractionSequence calls differ only in their slot
    /// and sequence arguments.
    /// </summary>
    private void entry_use_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_flacheisen", "use");
        SetInteractionSequence("items_a06_frachtraum_versteck_flacheisen", "use", "none");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_flacheisen", "mouseOverText01");
        SetInteractionSequence("items_a06_frachtraum_versteck_flacheisen", "examine", "examineSequence01");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_flacheisen", "none");
      }
    }

    /// <summary>
    /// Passes the fixed location key pos01 for this same object id.
    /// </summary>
    private void transition_transition_action(Object eventdata)
    {
      {
        SetLocation("items_a06_frachtraum_versteck_flacheisen", "pos01");
      }
    }

    /// <summary>
    /// Passes only the object's own id to UseItem, with no second argument.
    /// </summary>
    private void transition_transition2_action(Object eventdata)
    {
      {
        UseItem("items_a06_frachtraum_versteck_flacheisen");
      }
    }
    #region Bindings

    /// <summary>
    /// Builds a new delegate for each of the four handler names on every call; any other name, null
    /// included, matches no case and yields null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_use_action": return new ActionDelegate(entry_use_action);
        case "entry_off_action": return new ActionDelegate(entry_off_action);
        case "transition_transition_action": return new ActionDelegate(transition_transition_action);
        case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);
      }
      return null;
    }

    /// <summary>
    /// This object has no conditions, so every name returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }

    #endregion
  }

}
