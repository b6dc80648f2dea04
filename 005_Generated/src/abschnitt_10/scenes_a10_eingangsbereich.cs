/*
 * Handles the scenes_a10_eingangsbereich scene through six actions found by exact name.
 * transition5 and transition6 forward "enter" and "leave" with the caller's eventdata. The
 * remaining four each enqueue one of seq01 to seq04. The method numbers do not follow the sequence
 * numbers: transition7 queues seq04 and transition4 queues seq02. No conditions exist, so
 * GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class scenes_a10_eingangsbereich. Do NOT modify.
  /// </summary>
  [Serializable]
  public class scenes_a10_eingangsbereich: LogicBase
  {
    private void transition_transition5_action(object eventdata)
    {
      // Forwards eventdata unchanged to the scene asset.
      SendToAsset("scenes_a10_eingangsbereich", "enter", eventdata);
    }
    
    private void transition_transition6_action(object eventdata)
    {
      SendToAsset("scenes_a10_eingangsbereich", "leave", eventdata);
    }
    
    private void transition_transition7_action(object eventdata)
    {
      // Queues seq04; the order in which these actions run decides the queue order.
      EnqueueSequence("scenes_a10_eingangsbereich", "seq04");
    }
    
    private void transition_transition_action(object eventdata)
    {
      EnqueueSequence("scenes_a10_eingangsbereich", "seq01");
    }
    
    private void transition_transition3_action(object eventdata)
    {
      EnqueueSequence("scenes_a10_eingangsbereich", "seq03");
    }
    
    private void transition_transition4_action(object eventdata)
    {
      EnqueueSequence("scenes_a10_eingangsbereich", "seq02");
    }
    
    /// <summary>
    /// Each match yields a new delegate; any other name, including null, returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition5_action":
          return new ActionDelegate(transition_transition5_action);
        case "transition_transition6_action":
          return new ActionDelegate(transition_transition6_action);
        case "transition_transition7_action":
          return new ActionDelegate(transition_transition7_action);
        case "transition_transition_action":
          return new ActionDelegate(transition_transition_action);
        case "transition_transition3_action":
          return new ActionDelegate(transition_transition3_action);
        case "transition_transition4_action":
          return new ActionDelegate(transition_transition4_action);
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
