/*
 * Holds four handlers for the scenes_a06_nebendeck scene, found by name through GetActionDelegate.
 * Two send "enter" and "leave" to the scene's own id. The other two start sequences, with seq02
 * going through PlaySequence and seq01 through EnqueueSequence. That makes this the only scene
 * here that calls PlaySequence.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class scenes_a06_nebendeck : LogicBase
  {

    private void transition_transition4_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_nebendeck", "enter");
      }
    }

    private void transition_transition5_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_nebendeck", "leave");
      }
    }

    /// <summary>
    /// Calls PlaySequence, not EnqueueSequence, for seq02; the two calls take the same arguments.
    /// </summary>
    private void transition_transition_action(Object eventdata)
    {
      {
        PlaySequence("scenes_a06_nebendeck", "seq02");
      }
    }

    /// <summary>
    /// Enqueues seq01 with EnqueueSequence, like the other scenes here.
    /// </summary>
    private void transition_transition3_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_nebendeck", "seq01");
      }
    }
    #region Bindings

    /// <summary>
    /// All four names resolve; any other name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
        case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);
        case "transition_transition_action": return new ActionDelegate(transition_transition_action);
        case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
      }
      return null;
    }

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
