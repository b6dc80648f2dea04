/*
 * Handles the scenes_a10_aussen scene through four actions that are found by exact name. Two
 * actions forward "enter" and "leave" messages to the scene asset and pass the caller's eventdata
 * through unchanged. The other two enqueue seq01 or seq02. GetConditionDelegate has no cases and
 * always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class scenes_a10_aussen. Do NOT modify.
  /// </summary>
  [Serializable]
  public class scenes_a10_aussen: LogicBase
  {
    private void transition_transition4_action(object eventdata)
    {
      // Passes eventdata on as received; unlike the null passed by character scripts, the caller's
      // data reaches the asset.
      SendToAsset("scenes_a10_aussen", "enter", eventdata);
    }
    
    private void transition_transition5_action(object eventdata)
    {
      SendToAsset("scenes_a10_aussen", "leave", eventdata);
    }
    
    private void transition_transition_action(object eventdata)
    {
      // Enqueues rather than plays, so seq01 takes its turn behind any sequences already queued.
      EnqueueSequence("scenes_a10_aussen", "seq01");
    }
    
    private void transition_transition3_action(object eventdata)
    {
      EnqueueSequence("scenes_a10_aussen", "seq02");
    }
    
    /// <summary>
    /// Unknown names return null; each match returns a new delegate bound to this instance.
    /// </summary>
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition4_action":
          return new ActionDelegate(transition_transition4_action);
        case "transition_transition5_action":
          return new ActionDelegate(transition_transition5_action);
        case "transition_transition_action":
          return new ActionDelegate(transition_transition_action);
        case "transition_transition3_action":
          return new ActionDelegate(transition_transition3_action);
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
