/*
 * Holds three handlers for the scenes_a06_frachtraum scene, found by name through
 * GetActionDelegate. Two send the messages "enter" and "leave" to the scene's own id through
 * SendToAsset. The third enqueues the sequence seq01 on the scene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class scenes_a06_frachtraum : LogicBase
  {

    /// <summary>
    /// Sends "enter" to the scene itself; transition_transition5_action sends "leave" to the same
    /// id.
    /// </summary>
    private void transition_transition4_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_frachtraum", "enter");
      }
    }

    private void transition_transition5_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_frachtraum", "leave");
      }
    }

    private void transition_transition_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_frachtraum", "seq01");
      }
    }
    #region Bindings

    /// <summary>
    /// All three names resolve; any other name, null included, returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
        case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);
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
