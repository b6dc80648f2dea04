/*
 * Holds eleven handlers for the scenes_a06_salon scene, each found by name through
 * GetActionDelegate. Two send "enter" and "leave" to the scene's own id. Four send "dialog" to
 * character assets. Five enqueue sequences seq01 to seq05 on the scene. The numbers in the handler
 * names do not follow the sequence numbers: seq05 is bound to transition8, and seq04 to
 * transition10.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class scenes_a06_salon : LogicBase
  {

    /// <summary>
    /// Sends "enter" to the scene; transition12 sends "leave" to the same id.
    /// </summary>
    private void transition_transition11_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_salon", "enter");
      }
    }

    private void transition_transition12_action(Object eventdata)
    {
      {
        SendToAsset("scenes_a06_salon", "leave");
      }
    }

    /// <summary>
    /// Enqueues seq01, the first of the five sequences this scene enqueues.
    /// </summary>
    private void transition_transition_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_salon", "seq01");
      }
    }

    /// <summary>
    /// transition3, transition5 and transition9 have identical bodies, each sending "dialog" to
    /// characters_kapitaen, so a change to one does not change the others.
    /// </summary>
    private void transition_transition3_action(Object eventdata)
    {
      {
        SendToAsset("characters_kapitaen", "dialog");
      }
    }

    /// <summary>
    /// Enqueues seq02; transition6 enqueues seq03.
    /// </summary>
    private void transition_transition4_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_salon", "seq02");
      }
    }

    private void transition_transition5_action(Object eventdata)
    {
      {
        SendToAsset("characters_kapitaen", "dialog");
      }
    }

    private void transition_transition6_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_salon", "seq03");
      }
    }

    /// <summary>
    /// This is the only handler that targets characters_arzt, also with the message "dialog".
    /// </summary>
    private void transition_transition7_action(Object eventdata)
    {
      {
        SendToAsset("characters_arzt", "dialog");
      }
    }

    /// <summary>
    /// Enqueues seq05, not seq04, even though it comes before transition10 in numbering.
    /// </summary>
    private void transition_transition8_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_salon", "seq05");
      }
    }

    private void transition_transition9_action(Object eventdata)
    {
      {
        SendToAsset("characters_kapitaen", "dialog");
      }
    }

    /// <summary>
    /// Enqueues seq04; this is the last handler in the file and the last sequence added to the
    /// switch.
    /// </summary>
    private void transition_transition10_action(Object eventdata)
    {
      {
        EnqueueSequence("scenes_a06_salon", "seq04");
      }
    }
    #region Bindings

    /// <summary>
    /// Each of the eleven names maps to its own method, and a mistyped name returns null instead of
    /// throwing. For example, "transition_transition8_action" gives the seq05 handler.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition11_action": return new ActionDelegate(transition_transition11_action);
        case "transition_transition12_action": return new ActionDelegate(transition_transition12_action);
        case "transition_transition_action": return new ActionDelegate(transition_transition_action);
        case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
        case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
        case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);
        case "transition_transition6_action": return new ActionDelegate(transition_transition6_action);
        case "transition_transition7_action": return new ActionDelegate(transition_transition7_action);
        case "transition_transition8_action": return new ActionDelegate(transition_transition8_action);
        case "transition_transition9_action": return new ActionDelegate(transition_transition9_action);
        case "transition_transition10_action": return new ActionDelegate(transition_transition10_action);
      }
      return null;
    }

    /// <summary>
    /// This scene defines no conditions, so every name returns null.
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
