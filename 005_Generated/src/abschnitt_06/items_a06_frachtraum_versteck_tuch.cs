/*
 * Holds two handlers for the items_a06_frachtraum_versteck_tuch object, handed out by name through
 * GetActionDelegate. One sets "use" mode with useSequence01 and a hover text; the other sets the
 * mode to "none".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_frachtraum_versteck_tuch : LogicBase
  {

    private void entry_use_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_tuch", "use");
        SetInteractionSequence("items_a06_frachtraum_versteck_tuch", "use", "useSequence01");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_tuch", "mouseOverText01");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_tuch", "none");
      }
    }
    #region Bindings

    /// <summary>
    /// The two case strings must match the requested names exactly; any other name gives null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_use_action": return new ActionDelegate(entry_use_action);
        case "entry_off_action": return new ActionDelegate(entry_off_action);
      }
      return null;
    }

    /// <summary>
    /// With no conditions defined, every name, null included, returns null.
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
