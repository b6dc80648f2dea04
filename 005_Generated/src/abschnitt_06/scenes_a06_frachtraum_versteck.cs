/*
 * Holds five handlers for the scenes_a06_frachtraum_versteck scene, found by name through
 * GetActionDelegate. Two send "enter" and "leave" to the scene's own id. One sends "dialog" to a
 * different asset, characters_unbekannter. The other two enqueue seq01 and seq02 on the scene.
 * Unlike the other scenes here, seq01 is bound to an entry_ handler and not to a transition_
 * handler.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class scenes_a06_frachtraum_versteck : LogicBase
  {

    /// <summary>
    /// Enqueues seq01; this is the scene's only entry_ handler.
    /// </summary>
    private void entry_versteck_schuss_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_frachtraum_versteck", "seq01");
      }
    }

    private void transition_transition5_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_frachtraum_versteck", "enter");
      }
    }

    private void transition_transition6_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_frachtraum_versteck", "leave");
      }
    }

    /// <summary>
    /// The target here is a character asset, not the scene, with the message "dialog".
    /// </summary>
    private void transition_transition3_action(Object eventdata)
    {
      {
        SendToAsset("characters_unbekannter", "dialog");
      }
    }

    /// <summary>
    /// Enqueues seq02 rather than playing it, using the same call as seq01.
    /// </summary>
    private void transition_transition4_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_frachtraum_versteck", "seq02");
      }
    }
    #region Bindings

    /// <summary>
    /// All five names resolve; any other name gives null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_versteck_schuss_action": return new ActionDelegate(entry_versteck_schuss_action);
        case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);
        case "transition_transition6_action": return new ActionDelegate(transition_transition6_action);
        case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
        case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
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
