/*
 * Holds the handlers and one condition for the items_a06_frachtraum_versteck_kiste object, handed
 * out by name through the two binding overrides. entry_use_action sets the full starting setup,
 * including a used-by entry keyed usedByItem01. entry_use2_action swaps only the use sequence and
 * hover text. transition_transition_cond compares the event argument with the flacheisen item's
 * id. The condition is reachable only through GetConditionDelegate, not through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_frachtraum_versteck_kiste : LogicBase
  {

    private void entry_use_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_kiste", "use");
        SetInteractionSequence("items_a06_frachtraum_versteck_kiste", "use", "useSequence01");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_kiste", "mouseOverText01");
        SetInteractionSequence("items_a06_frachtraum_versteck_kiste", "examine", "examineSequence01");
        { /* add "usedByItem01"*/ }
        // Adds usedByItem01 to the interaction list, and the next two calls refer to that same
        // key.
        AddItemToInteractionList("items_a06_frachtraum_versteck_kiste", "usedByItem01");
        SetUsedByInteractionSequence("items_a06_frachtraum_versteck_kiste", "usedByItem01", "usedBySequence01_01");
        { /* add "usedByMo01_01"*/ }
        // The conditioned hover text usedByMo01_01 is tied to the usedByItem01 key; the last
        // argument is passed as null.
        SetCurrentMouseOverTextConditioned("items_a06_frachtraum_versteck_kiste", "usedByMo01_01", "usedByItem01", null);
      }
    }

    /// <summary>
    /// Changes only the use sequence and hover text to their 02 versions. It does not set the mode,
    /// the examine sequence or the used-by entry, so those keep whatever earlier calls gave them.
    /// </summary>
    private void entry_use2_action(Object eventdata)
    {
      {
        SetInteractionSequence("items_a06_frachtraum_versteck_kiste", "use", "useSequence02");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_kiste", "mouseOverText02");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_kiste", "none");
      }
    }

    private bool transition_transition_cond(Object eventdata)
    {
      {
        // Casts eventdata to string and compares the values. Passing
        // "items_a06_frachtraum_versteck_flacheisen" gives true, and any other string gives false.
        // A null eventdata gives false, and a non-string eventdata makes the cast throw
        // InvalidCastException.
        return (string)eventdata == "items_a06_frachtraum_versteck_flacheisen";
      }
    }
    #region Bindings

    /// <summary>
    /// Returns delegates for the three action names only, and null for any other name.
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
    /// The single condition name maps here; every other name returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition_cond": return new ConditionDelegate(transition_transition_cond);
      }
      return null;
    }

    #endregion
  }

}
