/*
 * Holds three handlers for the items_a06_frachtraum_versteck_kransteuerung object, each handed out
 * by name through GetActionDelegate. entry_use_action sets the mode, the first use sequence and
 * the hover text. entry_use2_action replaces only the use sequence. entry_off_action sets the mode
 * to "none".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_frachtraum_versteck_kransteuerung : LogicBase
  {

    private void entry_use_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_kransteuerung", "use");
        SetInteractionSequence("items_a06_frachtraum_versteck_kransteuerung", "use", "useSequence01");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_kransteuerung", "mouseOverText01");
      }
    }

    /// <summary>
    /// Sets only the use sequence to useSequence02; the mode and hover text stay as earlier calls
    /// left them.
    /// </summary>
    private void entry_use2_action(Object eventdata)
    {
      {
        SetInteractionSequence("items_a06_frachtraum_versteck_kransteuerung", "use", "useSequence02");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_kransteuerung", "none");
      }
    }
    #region Bindings

    /// <summary>
    /// The three case strings must equal the names callers request; an unknown name gives null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_use_action": return new ActionDelegate(entry_use_action);
        case "entry_use2_action": return new ActionDelegate(entry_use2_action);
        case "entry_off_action": return new ActionDelegate(entry_off_action);
      }
      return null;
    }

    /// <summary>
    /// There are no condition handlers, so every name returns null.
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
