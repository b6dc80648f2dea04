/*
 * Handles the scenes_a10_wachstube scene through three actions found by exact name. Two actions
 * forward "enter" and "leave" to the scene asset with the caller's eventdata. The third enqueues
 * seq01. GetConditionDelegate has no cases and returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class scenes_a10_wachstube. Do NOT modify.
  /// </summary>
  [Serializable]
  public class scenes_a10_wachstube: LogicBase
  {
    private void transition_transition3_action(object eventdata)
    {
      // Passes the caller's eventdata to the asset unchanged.
      SendToAsset("scenes_a10_wachstube", "enter", eventdata);
    }
    
    private void transition_transition4_action(object eventdata)
    {
      SendToAsset("scenes_a10_wachstube", "leave", eventdata);
    }
    
    private void transition_transition_action(object eventdata)
    {
      // Enqueues seq01 rather than playing it at once.
      EnqueueSequence("scenes_a10_wachstube", "seq01");
    }
    
    /// <summary>
    /// A match yields a new delegate; any other name yields null.
    /// </summary>
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition3_action":
          return new ActionDelegate(transition_transition3_action);
        case "transition_transition4_action":
          return new ActionDelegate(transition_transition4_action);
        case "transition_transition_action":
          return new ActionDelegate(transition_transition_action);
      }
      return null;
    }

    public override ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }
}
