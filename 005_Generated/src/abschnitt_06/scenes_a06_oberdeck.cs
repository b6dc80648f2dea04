/*
 * Holds three handlers for the scenes_a06_oberdeck scene, found by name through GetActionDelegate.
 * Two send "enter" and "leave" to the scene's own id, and the third enqueues seq01 on the scene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class scenes_a06_oberdeck : LogicBase
  {

    /// <summary>
    /// Sends "enter" to the scene itself; transition_transition4_action sends "leave" to the same
    /// id.
    /// </summary>
    private void transition_transition3_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_oberdeck", "enter");
      }
    }

    private void transition_transition4_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_oberdeck", "leave");
      }
    }

    private void transition_transition_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_oberdeck", "seq01");
      }
    }
    #region Bindings

    /// <summary>
    /// All three names resolve; any other name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
        case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
        case "transition_transition_action": return new ActionDelegate(transition_transition_action);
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
