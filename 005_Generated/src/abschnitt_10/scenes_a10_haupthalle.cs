/*
 * Handles the scenes_a10_haupthalle scene through three actions found by exact name. Two actions
 * forward "enter" and "leave" to the scene asset with the caller's eventdata. The third enqueues
 * seq01. The condition lookup has no cases and returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class scenes_a10_haupthalle. Do NOT modify.
  /// </summary>
  [Serializable]
  public class scenes_a10_haupthalle: LogicBase
  {
    private void transition_undefined2_action(object eventdata)
    {
      // The caller's eventdata goes to the asset unchanged.
      SendToAsset("scenes_a10_haupthalle", "enter", eventdata);
    }
    
    private void transition_undefined3_action(object eventdata)
    {
      SendToAsset("scenes_a10_haupthalle", "leave", eventdata);
    }
    
    private void transition_undefined4_action(object eventdata)
    {
      // Adds seq01 to the queue instead of playing it directly.
      EnqueueSequence("scenes_a10_haupthalle", "seq01");
    }
    
    /// <summary>
    /// An unknown name yields null; a match yields a new delegate.
    /// </summary>
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_undefined2_action":
          return new ActionDelegate(transition_undefined2_action);
        case "transition_undefined3_action":
          return new ActionDelegate(transition_undefined3_action);
        case "transition_undefined4_action":
          return new ActionDelegate(transition_undefined4_action);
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
